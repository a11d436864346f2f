/*
 * Runs a text search over file records loaded from per-folder SQLite databases, fills the form's
 * list view with the matches, and builds tooltip text for a chosen row. Read_DBEntriesBinder
 * counts the records in a folder and its subfolders, sizes a set of parallel sDB* arrays by that
 * count, fills them from each database's FileInfo table and sets iFileNumAll.
 * DF_DoSearchSimple_List fixes the search settings from the single text box, clears the list view
 * and calls DF_Start_SearchOperationDBTable. That method builds the columns and tests each of the
 * first iFileNumAll array entries against file-name, keyword, colour and date criteria, combining
 * them by OR, AND, NOT or NAND. DF_ListView2_ReadSQLiteFile rereads one listed row's record
 * through dataFile and stores the formatted text in lvToolTipText.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Drawing; 
using System.IO; 
using System.Linq; 
using System.Reflection; 
using System.Text.RegularExpressions; 
using System.Windows.Forms; 
  
using Ionic.Zip; 
using Microsoft.Office.Interop.Outlook; 
using Microsoft.VisualBasic; 
using Microsoft.VisualBasic.Devices; 
using System.Data.SQLite; 
using Application = System.Windows.Forms.Application; 
using DataTable = System.Data.DataTable; 
using Exception = System.Exception; 
using FormClosingEventArgs = System.Windows.Forms.FormClosingEventArgs; 
using MessageBox = System.Windows.Forms.MessageBox; 
using NotifyIcon = System.Windows.Forms.NotifyIcon; 
using SystemInformation = System.Windows.Forms.SystemInformation; 
using TextBox = System.Windows.Forms.TextBox; 

namespace DF_FileSearch 
{
    public partial class V4_FormDF_FileSearch3_FileConnect : System.Windows.Forms.Form
    {
        #region DF_DoSearchSimple

        /// <summary>
        /// Starts a search from the single search box with fixed settings: every file type, target
        /// "FileNameKW", OR combination, and no colour or word table text. The trimmed box text is
        /// used as both the file-name input and the keyword input, so one term list is tested
        /// against names and against keyword text.
        /// </summary>
        private void DF_DoSearchSimple_List( )
        {
            // An empty box returns at once and leaves the previous list view content and search
            // settings as they were.
            if ( textBoxSearchText.Text.Length > 0 )
            {
                bSearchStart = true;

                // With bFileTypeAll true, the per-record extension check in
                // DF_Start_SearchOperationDBTable is skipped, so isExtPDF keeps its start value
                // for every record.
                bFileTypeAll = true;

                if ( bSearchStart )
                {
                    // The colour selection button is hidden for this search, before any of the
                    // checks below can stop it.
                    this.buttonColorSelection.Visible = false;

                    bSearchConditionSet = true;

                    //[FileNameKW]については固定設定にしておく
                    sSearchTarget = "FileNameKW";

                    bFileTypeList[11] = true;

                    //AND...検索対象が１つでもFALSEなら不一致
                    //OR...検索対象が１つでもTRUEなら一致
                    //NOT...検索対象が１つでもTRUEなら不一致
                    //NAND...検索対象が1つでもFALSEなら一致
                    //NULL…検索対象特に指定なし
                    sSearchTableType = "OR";    //Or, And を格納

                    // Empty word and colour strings mean the colour test later is skipped, because
                    // it runs only when sSearchColorInputRaw has text.
                    sSearchTableWord = ""; //SearchTableBoxの値を格納
                    sSearchTableColor = "";
                    // Whether dates are filtered is decided by bDateSearch, which this method does
                    // not set, so a date search flag left on by an earlier search still applies
                    // here.
                    sSearchTableDateSearch = "NONE";         //SearchTableBoxの値を格納

                    // sSearchOption is the value DF_Start_SearchOperationDBTable reads; it chooses
                    // both the starting flag values and the rule that combines them.
                    sSearchOption = sSearchTableType;

                    //  ファイル名の検索入力値
                    sSearchFileNameInputRaw = this.textBoxSearchText.Text.Trim();

                    //  キーワード名の検索入力値
                    sSearchWordInputRaw = this.textBoxSearchText.Text.Trim();
                    sSearchWordInputRawOriginal = sSearchTableWord;

                    //  カラー名の検索入力値
                    sSearchColorInputRaw = sSearchTableColor;
                    sSearchColorInputRawOriginal = sSearchTableColor;
                    //====================================================================


                    //－－－－検索対象の調整と起動判定－－－－－－－－－－－－－－－－－－－
                    if ( sCabinetBinderSelection == "Cabinet" )
                    {
                        // For a cabinet the search root is the current cabinet name; for a binder
                        // sTopFolderFull keeps whatever value it already held.
                        sTopFolderFull = sCabinetNameCurrent;
                    }

                    // An empty root stops the search here, after the search settings above have
                    // already been changed.
                    if ( sTopFolderFull.Length > 0 )
                    {
                        sBackCheck = "SELECTED";

                        //------------------------
                        this.labelMessage.Text = "";
                        this.labelMessage.Text = "";

                        //Common()で使用
                        iListViewListedNumTotal = 0;

                        bListViewCreateInitial = true;
                        bInitialDisplay = true;


                        // Both columns and items must be cleared, because
                        // DF_Start_SearchOperationDBTable adds its seven columns again on every
                        // call; without this the columns would pile up with each search.
                        this.listView.Columns.Clear();
                        this.listView.Items.Clear();

                        //インスタンスがファイルの場合
                        if ( sCabinetBinderSelection == "Binder" )
                        {
                            // A binder's header row is built from sBinderURL and a cabinet's from
                            // the current cabinet name; any other selection value shows no header
                            // but still runs the search.
                            DF_ListView_DisplayBinderHeader( sBinderURL );
                        }
                        else if ( sCabinetBinderSelection == "Cabinet" )
                        {
                            DF_ListView_DisplayCabinetHeader( sCabinetNameCurrent );
                        }

                        // The search reads the record arrays that are already loaded (for example
                        // by Read_DBEntriesBinder). This method does not reload them, so stale
                        // arrays give stale results.
                        DF_Start_SearchOperationDBTable();

                    }
                }
            }
        }
        #endregion

        #region DF_Start_SearchOperationDBTable:１．データベース管理のファイルから検索時の条件判断と結果を表示ListView選択時一時
        /// <summary>
        /// Builds the seven list view columns and resets the per-search counters. It then walks
        /// records 0 to iFileNumAll-1 of the parallel sDB* arrays, sets one flag per criterion,
        /// combines the flags by sSearchOption, and lists each record that is kept. The full paths
        /// of kept records are also collected in sDBFileNameSelected, with iFileNumSelected as
        /// their count.
        /// </summary>
        public void DF_Start_SearchOperationDBTable(  )
        {
            //リストビューのヘッダを作成する
            //リストビューのヘッダ部を作る
            ColumnHeader ListViewHeader;

            // Column 0 is an unlabelled 30-pixel column. The order of the Add calls below fixes
            // each column's subitem index, and DF_ListView2_ReadSQLiteFile relies on index 1 for
            // the file name and index 6 for the folder.
            ListViewHeader = new ColumnHeader();
            ListViewHeader.TextAlign = HorizontalAlignment.Left;
            ListViewHeader.Width = 30;


            ColumnHeader ListViewHeaderFileName = new ColumnHeader();
            ListViewHeaderFileName.TextAlign = HorizontalAlignment.Left;
            ListViewHeaderFileName.Width = 400;

            //カラム2
            ColumnHeader ListViewHeaderSize = new ColumnHeader();
            ListViewHeaderSize.TextAlign = HorizontalAlignment.Right;
            ListViewHeaderSize.Width = 120;

            //カラム3
            ColumnHeader ListViewHeaderMigrationDate = new ColumnHeader();
            ListViewHeaderMigrationDate.TextAlign = HorizontalAlignment.Left;
            ListViewHeaderMigrationDate.Width = 170;

            //カラム4
            ColumnHeader ListViewHeaderUpdateDate = new ColumnHeader();
            ListViewHeaderUpdateDate.TextAlign = HorizontalAlignment.Left;
            ListViewHeaderUpdateDate.Width = 170;

            //カラム5
            ColumnHeader ListViewHeaderColor = new ColumnHeader();
            ListViewHeaderColor.TextAlign = HorizontalAlignment.Left;
            // A width of 1 keeps the colour and binder columns in each row's data while they are
            // barely visible; the binder column, index 6, is what the tooltip code reads as the
            // folder path.
            ListViewHeaderColor.Width = 1;

            //カラム6
            ColumnHeader ListViewHeaderBinder = new ColumnHeader();
            ListViewHeaderBinder.TextAlign = HorizontalAlignment.Left;
            ListViewHeaderBinder.Width = 1;


            ListViewHeader.Text = "";
            ListViewHeaderFileName.Text = "ファイル名";
            ListViewHeaderSize.Text = "サイズ";
            ListViewHeaderMigrationDate.Text = "バインダー整理日時";
            ListViewHeaderUpdateDate.Text = "更新日時";
            ListViewHeaderColor.Text = "";


            listView.Columns.Add( ListViewHeader );
            listView.Columns.Add( ListViewHeaderFileName );
            listView.Columns.Add( ListViewHeaderSize );
            listView.Columns.Add( ListViewHeaderMigrationDate );
            listView.Columns.Add( ListViewHeaderUpdateDate );
            listView.Columns.Add( ListViewHeaderColor );
            listView.Columns.Add( ListViewHeaderBinder );

            bListViewCreateInitial = false;
            // Bookkeeping from the previous search is discarded so the counts for this search
            // start at zero.
            alBaseEntry.Clear();
            iTotalBaseEntry = 0;

            //イベント・・マウスカーソルが乗ったらツールチップを表示する
            this.listView.MouseMove -= new System.Windows.Forms.MouseEventHandler( DF_ListView2_MouseMove );
            this.listView.MouseMove += new System.Windows.Forms.MouseEventHandler( DF_ListView2_MouseMove );
            // These handlers are detached before being added on every call, so each stays
            // attached once however many searches are run.
            this.listView.MouseLeave -= new System.EventHandler( DF_ListView2_MouseLeave );
            this.listView.MouseLeave += new System.EventHandler( DF_ListView2_MouseLeave );
            this.listView.MouseEnter -= new System.EventHandler( DF_ListView2_MouseEnter );
            this.listView.MouseEnter += new System.EventHandler( DF_ListView2_MouseEnter );
            //ツールチップの色設定
            lvTp.BackColor = System.Drawing.Color.White;
            lvTp.ForeColor = System.Drawing.Color.Green;


            progressBar.Minimum = 0;
            // Maximum adds iSQLitePositionOriginalFileName to the record count, while Value starts
            // at 1 and rises by one per record. After n records Value is n + 1, which stays within
            // Maximum only while that added term is at least 1, since ProgressBar throws when
            // Value passes Maximum.
            progressBar.Maximum = iFileNumAll + iSQLitePositionOriginalFileName;
            progressBar.Value = 1;

            //検索設定を各配列にあてがう
            int iSearchFileNameInputListNum = 0;
            int iSearchWordInputListNum = 0;
            int iSearchColorInputListNum = 0;


            // The returned counts bound the loops below that read sSearchFileNameInput,
            // sSearchWordInput and sSearchColorInput, so those arrays must be filled for the
            // current inputs before the record loop runs.
            iSearchFileNameInputListNum = DFReadSearchWordColorLine( "FileName" , sSearchFileNameInputRaw );
            iSearchWordInputListNum = DFReadSearchWordColorLine( "KW" , sSearchWordInputRaw );
            iSearchColorInputListNum = DFReadSearchWordColorLine( "COLOR" , sSearchColorInputRaw );



            // There is one flag per criterion, and the final decision always combines all five,
            // whether or not a criterion was used in this search.
            bool isExtPDF = false;          //pdf
            bool isExtFileName = false;     //filename
            bool isExtColor = false;        //color
            bool isExtKW = false;           //KW
            bool isExtDate = false;         //Date


            //----
            if ( sSearchOption == "OR" || sSearchOption == "NOT" )
            {
                isExtPDF = false;          //pdf
                isExtFileName = false;     //filename
                isExtColor = false;        //color
                isExtKW = false;           //KW
                isExtDate = false;         //Date

            }
            //----
            else
            {
                isExtPDF = true;          //pdf
                isExtFileName = true;     //filename
                isExtColor = true;        //color
                isExtKW = true;           //KW
                isExtDate = true;         //Date

            }



            bool bAppendSearchTarget = false;

            // iFileNumSelected is reset so sDBFileNameSelected is refilled from index 0. It rises
            // at most once per record, so it never exceeds iFileNumAll, which fits the array size
            // set by Read_DBEntriesBinder.
            iFileNumSelected = 0;
            sFolderNamePrevious = "";

            //'キャビネット下の保管庫数分
            for ( int J = 0 ; J < iFileNumAll ; J++ )
            {
                // The index J lines up all sDB* arrays, so the name, path, keyword text, colour
                // and dates used below all belong to the same record.
                string sFileNameOnly = sDBFileNameAlone[ J ];

                string sFileNameFull = sDBFileNameFull[ J ];



                // File dates are read from disk for every record, even when no date search is
                // active. For a path that does not exist, File.GetCreationTime and
                // File.GetLastWriteTime return a fixed default time instead of throwing.
                var iBaseTimeCreated = File.GetCreationTime( sFileNameFull );
                long iBaseTimeCreatedL = iBaseTimeCreated.Year * iInputFileListnumMax + iBaseTimeCreated.Month * 100 + iBaseTimeCreated.Day;


                var iBaseTimeUpdated = File.GetLastWriteTime( sFileNameFull );
                long iBaseTimeUpdatedL = iBaseTimeUpdated.Year * iInputFileListnumMax + iBaseTimeUpdated.Month * 100 + iBaseTimeUpdated.Day;



                // The decision is reset for each record; if none of the option branches below
                // match, it stays false and the record is not listed.
                bAppendSearchTarget = false;
                // iDateModified stays 0 when no date search runs, and it is only used inside the
                // date switch.
                long iDateModified = 0;


                // These values come from the arrays filled by Read_DBEntriesBinder: picture date
                // and filing date as numbers (0 when empty), sDBKWText as the joined keyword
                // fields, and sDBColor as the colour code.
                long iExifShootingL = lDBPictureDate[ J ];  //0L;

                long iMigrationDateL = lDBMigrationDate[ J ];       //0L;

                string strKeywordsIntegrated = sDBKWText[ J ];

                string strColor = sDBColor[ J ];


                string strExtTarget;

                // The extension test runs only when not all file types are selected. The leading
                // dot is removed and the lower-case extension is passed to DFCheckFileExtension,
                // so "Report.PDF" gives "pdf". A name with no extension leaves isExtPDF as it was
                // for the previous record.
                if ( bFileTypeAll == false )
                {
                    strExtTarget = System.IO.Path.GetExtension( sFileNameOnly );
                    if ( strExtTarget.Length > 0 )
                    {
                        strExtTarget = strExtTarget.Remove( 0 , 1 );
                        if ( DFCheckFileExtension( strExtTarget.ToLower(  ) ) == true )
                        {
                            isExtPDF = true;
                        }
                        else
                        {
                            isExtPDF = false;
                        }
                    }
                }
                //-------------------------------------------------------------------------
                //- FileNameで検索
                if (sSearchTarget=="FileName")
                {
                    bool bIdentifyFileName = false;

                    //検索条件
                    if (sSearchFileNameInputRaw.Length>0)
                    {
                                     //<条件> →  AND, OR, NOT, NAND
                                     //    ファイル名  →  「ABC (0) XYZ」の時　→　ABC ⇒ 一致
                                     //    キーワード  →  「ABC XYZ」の時　→　ABC ⇒ 一致
                                     //    色             →  指定無し⇒ 有効にしない
                                     //    日付           →  指定無し⇒ 有効にしない

                        //One, OR検索 (AND)

                        for (int K = 0; K < iSearchFileNameInputListNum; K++)
                        {
                            // For OR and NOT the loop stops at the first term found, so the flag
                            // means that some term occurs. For AND and NAND it stops at the first
                            // term missing, so the flag means that every term occurs. With terms
                            // "ABC" and "XYZ" and name "ABC_01.pdf", OR stops at K = 0 with true;
                            // AND passes K = 0, misses at K = 1 and ends false. String.Contains is
                            // ordinal and case-sensitive.
                            if ( sFileNameOnly.Contains( sSearchFileNameInput[ K ] ) == true )
                            {
                                bIdentifyFileName = true;
                                if (sSearchOption == "AND" || sSearchOption == "NAND")
                                {
                                    //条件：AND, NAND(次のループへ)
                                }
                                else
                                {
                                    //条件：OR, NOT(処理を中断する)
                                      break;
                                }
                                
                            }
                            else 
                            {
                                bIdentifyFileName = false;
                              if ( sSearchOption == "AND" || sSearchOption == "NAND" )
                                {
                                    //検索条件：AND, NAND
                                    break;
                                  
                                }
                                
                            }
                            
                        }

                        if (bIdentifyFileName == true )
                        {
                            isExtFileName = true;
                        } else
                        {
                            isExtFileName = false;
                        }
                        
                    } else
                    {
                        //検索条件：NAND
                      if (sSearchOption == "NAND")
                        {
                            // With no file-name text, NAND sets the flag to its neutral true, so
                            // the empty criterion cannot trigger a NAND match; the other options
                            // keep their start value.
                            isExtFileName = true;
                        }
                    
                        
                    }


                    //日付検索
                    if (bDateSearch == true)
                    {
                        // iDateSearchType chooses the date that is compared: 0 is the file
                        // creation time, 1 the last write time, 2 the filing date from the
                        // database, and 3 the picture date from the database. Any other value
                        // falls back to the creation time.
                        switch (iDateSearchType)
                        {
                         case  0:
                         iDateModified = iBaseTimeCreatedL;
                         
                                break;
                            case 1:
                                iDateModified = iBaseTimeUpdatedL;
                                break;
                            case 2:
                                iDateModified = iMigrationDateL;
                                break;
                            case 3:
                                iDateModified = iExifShootingL;
                                break;
                            default:
                                iDateModified = iBaseTimeCreatedL;
                                break;
                        }

                        // iDateSearchTimeType chooses the test. 0 means on or before lDate1; 1, 4
                        // and 5 mean on or after lDate1; 2 means between the two limits inclusive;
                        // 3 means from lDate1 up to, but not including, the bound from
                        // dataFile.DF_Date_SameDateCheck. Any other type passes every record.
                        switch (iDateSearchTimeType)
                        {
                            case 0:
                                if (iDateModified <= lDate1)
                                {
                                    isExtDate = true;
                                }
                                else
                                {
                                    isExtDate = false;
                                }

                                break;
                            case 1:
                                if (iDateModified >= lDate1)
                                {
                                    isExtDate = true;
                                }
                                else
                                {
                                    isExtDate = false;
                                }

                                break;
                            case 2:
                                long iMaxDate;
                                long iMinDate;
                                // The range test accepts the two limits in either order. For
                                // example, lDate1 = 50 and lDate2 = 20 give min 20 and max 50, so
                                // 20, 35 and 50 pass and 51 fails.
                                if (lDate1 >= lDate2)
                                {
                                    iMaxDate = lDate1;
                                    iMinDate = lDate2;
                                }
                                else
                                {
                                    iMaxDate = lDate2;
                                    iMinDate = lDate1;
                                }
                                if (iDateModified >= iMinDate && iDateModified <= iMaxDate)
                                {
                                    isExtDate = true;
                                }
                                else
                                {
                                    isExtDate = false;
                                }

                                break;
                            case 3:
                                long iLDateSameCheck;
                                // The upper bound is exclusive, so a value equal to what
                                // DF_Date_SameDateCheck returns falls outside the match, while one
                                // equal to lDate1 is inside.
                                iLDateSameCheck = dataFile.DF_Date_SameDateCheck(lDate1);
                                if (iDateModified >= lDate1 && iDateModified < iLDateSameCheck)
                                {
                                    isExtDate = true;
                                }
                                else
                                {
                                    isExtDate = false;
                                }

                                break;
                            case 4:
                                if (iDateModified >= lDate1)
                                {
                                    isExtDate = true;
                                }
                                else
                                {
                                    isExtDate = false;
                                }

                                break;
                            case 5:
                                if (iDateModified >= lDate1)
                                {
                                    isExtDate = true;
                                }
                                else
                                {
                                    isExtDate = false;
                                }

                                break;
                            default:
                                isExtDate = true;
                                break;
                        }
                    }


                    //One, OR検索 (AND)
                    if (sSearchColorInputRaw.Length>0)
                    {
                         // Colour matching is exact string equality, and any one listed colour is
                         // enough whatever sSearchOption is. With terms "DFColor1" and "DFColor3",
                         // a record whose colour is "DFColor3" passes. An empty colour input skips
                         // the test and leaves the flag at its start value.
                         for (int K =0 ; K < iSearchColorInputListNum ; K++ )
                        {
                             if (strColor == sSearchColorInput[K])
                             {
                                 isExtColor = true;
                                 break;
                             }
                             else
                             {
                                 isExtColor = false;
                             }

                         }

                        
                    }

                } else
                {
                    if (sSearchTarget=="KW")
                    {
                        bool bIdentifyFileKW = false;

                        //検索条件
                        if ( sSearchWordInputRaw.Length > 0 )
                        {
                            //<条件> →  AND, OR, NOT, NAND
                            //    ファイル名  →  「ABC (0) XYZ」の時　→　ABC ⇒ 一致
                            //    キーワード  →  「ABC XYZ」の時　→　ABC ⇒ 一致
                            //    色             →  指定無し⇒ 有効にしない
                            //    日付           →  指定無し⇒ 有効にしない

                            //One, OR検索 (AND)

                            for ( int K = 0 ; K < iSearchWordInputListNum ; K++ )
                            {
                                // This is the same term loop as for file names, applied to
                                // sDBKWText. Because that text joins several fields with nothing
                                // between them, a term can also match across the boundary of two
                                // adjacent fields.
                                if ( strKeywordsIntegrated.Contains( sSearchWordInput[ K ] ) == true )
                                {
                                    bIdentifyFileKW = true;
                                    if ( sSearchOption == "AND" || sSearchOption == "NAND" )
                                    {
                                        //条件：AND, NAND(次のループへ)
                                    }
                                    else
                                    {
                                        //条件：OR, NOT(処理を中断する)
                                        break;
                                    }

                                }
                                else
                                {
                                    bIdentifyFileKW = false;
                                    if (sSearchOption == "AND" || sSearchOption == "NAND")
                                    {
                                        //検索条件：AND, NAND
                                        break;

                                    }

                                }

                            }

                            if ( bIdentifyFileKW == true )
                            {
                                isExtKW = true;
                            }
                            else
                            {
                                isExtKW = false;
                            }

                        }
                        else
                        {
                            //検索条件：NAND
                            if ( sSearchOption == "NAND" )
                            {
                                // As with file names, an empty keyword input under NAND sets the
                                // neutral true, and other options keep the start value.
                                isExtKW = true;
                            }


                        }

                    } else if (sSearchTarget =="FileNameKW")
                    {
                        //ファイル名検索
                        bool bIdentifyFileName = false;

                        //検索条件
                        if (sSearchFileNameInputRaw.Length > 0)
                        {
                            //<条件> →  AND, OR, NOT, NAND
                            //    ファイル名  →  「ABC (0) XYZ」の時　→　ABC ⇒ 一致
                            //    キーワード  →  「ABC XYZ」の時　→　ABC ⇒ 一致
                            //    色             →  指定無し⇒ 有効にしない
                            //    日付           →  指定無し⇒ 有効にしない

                            //One, OR検索 (AND)

                            for (int K = 0; K < iSearchFileNameInputListNum; K++)
                            {
                                // In "FileNameKW" mode, which the simple search uses, one term
                                // list is tested first against the name and then against the
                                // keyword text. Each result goes into its own flag, so under OR a
                                // record is kept when either its name or its keywords contain a
                                // term.
                                if (sFileNameOnly.Contains(sSearchFileNameInput[K]) == true)
                                {
                                    bIdentifyFileName = true;
                                    if (sSearchOption == "AND" || sSearchOption == "NAND")
                                    {
                                        //条件：AND, NAND(次のループへ)
                                    }
                                    else
                                    {
                                        //条件：OR, NOT(処理を中断する)
                                        break;
                                    }

                                }
                                else
                                {
                                    bIdentifyFileName = false;
                                    if (sSearchOption == "AND" || sSearchOption == "NAND")
                                    {
                                        //検索条件：AND, NAND
                                        break;

                                    }

                                }

                            }

                            if (bIdentifyFileName == true)
                            {
                                isExtFileName = true;
                            }
                            else
                            {
                                isExtFileName = false;
                            }

                        }
                        else
                        {
                            //検索条件：NAND
                            if (sSearchOption == "NAND")
                            {
                                isExtFileName = true;
                            }


                        }



                        //ここからキーワード検索

                        //検索条件
                        if (sSearchWordInputRaw.Length > 0)
                        {
                            //<条件> →  AND, OR, NOT, NAND
                            //    ファイル名  →  「ABC (0) XYZ」の時　→　ABC ⇒ 一致
                            //    キーワード  →  「ABC XYZ」の時　→　ABC ⇒ 一致
                            //    色             →  指定無し⇒ 有効にしない
                            //    日付           →  指定無し⇒ 有効にしない

                            //One, OR検索 (AND)

                            for (int K = 0; K < iSearchWordInputListNum; K++)
                            {
                                // The keyword pass reuses bIdentifyFileName as its working flag,
                                // but its result is stored in isExtKW, so isExtFileName from the
                                // name pass is left unchanged.
                                if (strKeywordsIntegrated.Contains(sSearchWordInput[K]) == true)
                                {
                                    bIdentifyFileName = true;
                                    if (sSearchOption == "AND" || sSearchOption == "NAND")
                                    {
                                        //条件：AND, NAND(次のループへ)
                                    }
                                    else
                                    {
                                        //条件：OR, NOT(処理を中断する)
                                        break;
                                    }

                                }
                                else
                                {
                                    bIdentifyFileName = false;
                                    if (sSearchOption == "AND" || sSearchOption == "NAND")
                                    {
                                        //検索条件：AND, NAND
                                        break;

                                    }

                                }

                            }

                            if (bIdentifyFileName == true)
                            {
                                isExtKW = true;
                            }
                            else
                            {
                                isExtKW = false;
                            }

                        }
                        else
                        {
                            //検索条件：NAND
                            if (sSearchOption == "NAND")
                            {
                                isExtKW = true;
                            }


                        }
                    }

                    //One, OR検索 (AND)
                    if (sSearchColorInputRaw.Length > 0)
                    {
                        // This colour and date code runs for every target other than "FileName",
                        // whose branch above has its own copy, so every mode applies colour and
                        // date.
                        for (int K = 0; K < iSearchColorInputListNum; K++)
                        {
                            if (strColor == sSearchColorInput[K])
                            {
                                isExtColor = true;
                                break;
                            }
                            else
                            {
                                isExtColor = false;
                            }

                        }


                    }

                    //日付検索
                    if (bDateSearch == true)
                    {
                        // The date source and test selection here match those in the "FileName"
                        // branch; a change to the date rules has to be made in both copies to keep
                        // the modes consistent.
                        switch (iDateSearchType)
                        {
                            case 0:
                                iDateModified = iBaseTimeCreatedL;

                                break;
                            case 1:
                                iDateModified = iBaseTimeUpdatedL;
                                break;
                            case 2:
                                iDateModified = iMigrationDateL;
                                break;
                            case 3:
                                iDateModified = iExifShootingL;
                                break;
                            default:
                                iDateModified = iBaseTimeCreatedL;
                                break;
                        }

                        switch (iDateSearchTimeType)
                      {
                          case 0:
                              if (iDateModified <= lDate1)
                              {
                                  isExtDate = true;
                              }
                              else
                              {
                                  isExtDate = false;
                              }

                              break;
                          case 1:
                              if (iDateModified >= lDate1)
                              {
                                  isExtDate = true;
                              }
                              else
                              {
                                  isExtDate = false;
                              }

                              break;
                          case 2:
                              long iMaxDate;
                              long iMinDate;
                              if (lDate1 >= lDate2)
                              {
                                  iMaxDate = lDate1;
                                  iMinDate = lDate2;
                              }
                              else
                              {
                                  iMaxDate = lDate2;
                                  iMinDate = lDate1;
                              }
                              if (iDateModified >= iMinDate && iDateModified <= iMaxDate)
                              {
                                  isExtDate = true;
                              }
                              else
                              {
                                  isExtDate = false;
                              }

                              break;
                          case 3:
                              long iLDateSameCheck;
                              iLDateSameCheck = dataFile.DF_Date_SameDateCheck(lDate1);
                              if (iDateModified >= lDate1 && iDateModified < iLDateSameCheck)
                              {
                                  isExtDate = true;
                              }
                              else
                              {
                                  isExtDate = false;
                              }

                              break;
                          case 4:
                              if (iDateModified >= lDate1)
                              {
                                  isExtDate = true;
                              }
                              else
                              {
                                  isExtDate = false;
                              }

                              break;
                          case 5:
                              if (iDateModified >= lDate1)
                              {
                                  isExtDate = true;
                              }
                              else
                              {
                                  isExtDate = false;
                              }

                              break;
                          default:
                              isExtDate = true;
                              break;
                      }
                    }
                }


                //--------------------------------------------------------------
                // And, OR, NOT, NAND

                if ( sSearchOption == "OR" )
                {
                    // OR keeps a record when any of the five flags is true. For example, under
                    // "FileNameKW" a name match alone sets isExtFileName, and the record is kept
                    // even when isExtKW is false.
                    if ( isExtFileName == true )
                    {
                        bAppendSearchTarget = true;

                    }
                    else if ( isExtPDF == true )
                    {
                        bAppendSearchTarget = true;
                    }
                    else if ( isExtColor == true )
                    {
                        bAppendSearchTarget = true;
                    }
                    else if ( isExtKW == true )
                    {
                        bAppendSearchTarget = true;
                    }
                    else if ( isExtDate == true )
                    {
                        bAppendSearchTarget = true;
                    }
                    else
                    {
                        bAppendSearchTarget = false;
                    }

                }
                else if ( sSearchOption == "AND" )
                {
                    // AND keeps the record only when all five flags are true; the first false flag
                    // decides the result.
                    if ( isExtFileName == false )
                    {
                        bAppendSearchTarget = false;

                    }
                    else if ( isExtPDF == false )
                    {
                        bAppendSearchTarget = false;
                    }
                    else if ( isExtColor == false )
                    {
                        bAppendSearchTarget = false;
                    }
                    else if ( isExtKW == false )
                    {
                        bAppendSearchTarget = false;
                    }
                    else if ( isExtDate == false )
                    {
                        bAppendSearchTarget = false;
                    }
                    else
                    {
                        bAppendSearchTarget = true;
                    }

                }
                else if ( sSearchOption == "NOT" )
                {
                    // NOT keeps the record only when all five flags are false, so a single
                    // matching criterion excludes it.
                    if ( isExtFileName == true )
                    {
                        bAppendSearchTarget = false;

                    }
                    else if ( isExtPDF == true )
                    {
                        bAppendSearchTarget = false;
                    }
                    else if ( isExtColor == true )
                    {
                        bAppendSearchTarget = false;
                    }
                    else if ( isExtKW == true )
                    {
                        bAppendSearchTarget = false;
                    }
                    else if ( isExtDate == true )
                    {
                        bAppendSearchTarget = false;
                    }
                    else
                    {
                        bAppendSearchTarget = true;
                    }

                }
                else if ( sSearchOption == "NAND" )
                {
                    // NAND keeps the record when at least one flag is false, the exact opposite of
                    // AND. For an option value outside these four, bAppendSearchTarget stays false
                    // and no record is listed.
                    if ( isExtFileName == false )
                    {
                        bAppendSearchTarget = true;

                    }
                    else if ( isExtPDF == false )
                    {
                        bAppendSearchTarget = true;
                    }
                    else if ( isExtColor == false )
                    {
                        bAppendSearchTarget = true;
                    }
                    else if ( isExtKW == false )
                    {
                        bAppendSearchTarget = true;
                    }
                    else if ( isExtDate == false )
                    {
                        bAppendSearchTarget = true;
                    }
                    else
                    {
                        bAppendSearchTarget = false;
                    }

                }

                //バインダー整理情報取得用
                if ( sDBFileNameFull[ J ] == "$$Binder$$" )
                {
                    // Records whose full name is the "$$Binder$$" marker are always kept, whatever
                    // the flags say.
                    bAppendSearchTarget = true;
                }

                if ( bAppendSearchTarget == true )
                {
                    //選択フォルダ配下のファイル名配列を作る
                    sDBFileNameSelected[ iFileNumSelected ] = sDBFileNameFull[ J ];
                    iFileNumSelected++;



                    // A marker record shows a binder sub-header built from its sDBBinderURL and
                    // sDBFileNameAlone entries, in place of a file row.
                    if ( sDBFileNameFull[ J ] == "$$Binder$$" )
                    {
                        //ただのサブフォルダ名仮指定 ⇒ サブフォルダ情報取得 ⇒ リストビュー上に表示
                        DF_ListView_DisplayBinderSubHeader( sDBBinderURL[ J ] , sDBFileNameAlone[ J ] );


                    }
                    else
                    {
                        int iIconListIndex = sysIcons.GetIconIndex( sDBFileNameFull[ J ] );

                        // 下位層サブフォルダ名、データベースの場合
                        if ( sCabinetBinderSelection == "Binder" )
                        {

                            // In a binder, every row gets sBinderURL as its folder value; in a
                            // cabinet, each row gets its own sDBBinderURL entry.
                            DF_ListView_DisplayFileList( sDBFileNameFull[ J ] , sDBColor[ J ] , sDBFileSize[ J ] , sDBMigrationDateTime[ J ] , sDBUpdateDateTime[ J ] , sBinderURL );
                        }
                        else if ( sCabinetBinderSelection == "Cabinet" )
                        {

                            DF_ListView_DisplayFileList( sDBFileNameFull[ J ] , sDBColor[ J ] , sDBFileSize[ J ] , sDBMigrationDateTime[ J ] , sDBUpdateDateTime[ J ] , sDBBinderURL[ J ] );

                        }


                    }



                }


                progressBar.Value += 1;

            }

            // Resetting to 0 empties the bar once all records have been tested.
            progressBar.Value = 0;
        }




                    #endregion
                    #region //2．ListView上のファイルを選択：文書の情報をDB読み込みを行い、情報をまとめたToolTip表示用変数格納を行う
                    /// <summary>
                    /// Builds the tooltip text for lvCurrentItem. It joins subitem 6 (folder) and
                    /// subitem 1 (file name) into a path, reads that file's record through
                    /// dataFile.DF_SQLDataFile_ReadRecord, and formats the name, keywords, tag and
                    /// description into lvToolTipText. It returns true only when the record was
                    /// read, and false when no item is current, the read fails, or any exception is
                    /// raised.
                    /// </summary>
                    private bool DF_ListView2_ReadSQLiteFile(  )
        {
            bool isReadSQLiteFile = false;

            try
            {
                if ( lvCurrentItem != null )
                {


                    // The subitem indexes follow the column order added in
                    // DF_Start_SearchOperationDBTable: 1 is the file name column and 6 is the
                    // one-pixel binder column.
                    string sFileNameOnly = lvCurrentItem.SubItems[ 1 ].Text;



                    //フルパスを作る
                    string sFolderNameFoundFile = lvCurrentItem.SubItems[ 6 ].Text;

                    //バインダー配下最後のファイル
                    sFolderNameFoundFile = dataFile.DF_Remove_LastDollorSign( sFolderNameFoundFile );



                    string sFileNameTarget = sFolderNameFoundFile + "\\" + sFileNameOnly;



                    //'検索WinのListViewのBinderｾﾚｸﾄｲﾍﾞﾝﾄ：SQLiteデータファイル読み込み & ｾﾚｸﾄ時ツールチップ用配列にデータ読み込みセットアップ
                    if ( dataFile.DF_SQLDataFile_ReadRecord( sFileNameTarget ) )
                    {

                        // The first 68 values of dataFile.sSQLiteDataList are copied, so that list
                        // must hold at least 68 entries; otherwise the copy throws and the method
                        // returns false. The associative keywords KWM1 to KWM6 are read from this
                        // copy, and the other fields straight from the list.
                        string[ ] keywordKWM;
                        keywordKWM = new string[ 68 ];

                        string CabBinderLine = "";

                        for ( int i = 0 ; i < 68 ; i++ )
                        {
                            keywordKWM[ i ] = dataFile.sSQLiteDataList[ i ];
                        }



                        string sFileNameAloneTarget = System.IO.Path.GetFileName( sFileNameTarget );
                        String sFileNameTarget1 = dataFile.Format_ToolTipTextLine( sFileNameAloneTarget );


                        // The size and times come from the file on disk, not from the record. If
                        // the file is missing, FileInfo.Length throws, the catch returns false,
                        // and lvToolTipText keeps its previous text.
                        System.IO.FileInfo ff = new System.IO.FileInfo(sFileNameTarget);
                        String InpiFileSize = dataFile.DF_ConvertToByte(ff.Length);
                        string InpiMigrationDateTime = dataFile.sSQLiteDataList[ iSQLitePositionMigrationDateTime ];
                        System.DateTime dt1 = ff.CreationTime;
                        String InpiCreationDateTime = dt1.ToString();
                        System.DateTime dt2 = ff.LastWriteTime;
                        String InpiFileLastWriteTime = dt2.ToString();
                        System.DateTime dt3 = ff.LastAccessTime;
                        String InpiFileLastAccessTime = dt3.ToString();

                        string InpiFileName = dataFile.sSQLiteDataList[ 1 ];
                        string formatInpiFileName = dataFile.Format_ToolTipTextLine( InpiFileName );

                        //自由キーワード
                        string InpiKWS1 = dataFile.sSQLiteDataList[ iSQLitePositionKWS1 ];
                        string InpiKWS2 = dataFile.sSQLiteDataList[ iSQLitePositionKWS2 ];
                        string InpiKWS3 = dataFile.sSQLiteDataList[ iSQLitePositionKWS3 ];
                        string InpiKWS4 = dataFile.sSQLiteDataList[ iSQLitePositionKWS4 ];

                        //連想キーワード
                        String InpiKWM1 = keywordKWM[ iSQLitePositionKWM1 ];
                        String InpiKWM2 = keywordKWM[ iSQLitePositionKWM2 ];
                        String InpiKWM3 = keywordKWM[ iSQLitePositionKWM3 ];
                        String InpiKWM4 = keywordKWM[ iSQLitePositionKWM4 ];
                        String InpiKWM5 = keywordKWM[ iSQLitePositionKWM5 ];
                        String InpiKWM6 = keywordKWM[ iSQLitePositionKWM6 ];

                        string InpiPictureDate = dataFile.sSQLiteDataList[ iSQLitePositionPictureDate ];
                        string InpiPictureTime = dataFile.sSQLiteDataList[ iSQLitePositionPictureTime ];

                        string InpiCameraMaker = dataFile.sSQLiteDataList[ iSQLitePositionCameraMaker ];
                        string InpiCameraType = dataFile.sSQLiteDataList[ iSQLitePositionCameraType ];

                        InpiPictureDate = dataFile.DF_Reformat_MigrationDate( InpiPictureDate );
                        InpiPictureTime = dataFile.DF_Reformat_MigrationTime( InpiPictureTime );

                        string InpiTag = dataFile.sSQLiteDataList[ iSQLitePositionTag ];

                        string InpiExplanation = dataFile.sSQLiteDataList[ iSQLitePositionExplanation ];


                        string formatInpiTag = dataFile.Format_ToolTipTextLine( InpiTag );

                        string formatInpiExplanation = dataFile.Format_ToolTipTextLine( InpiExplanation );

                        string sEx4;

                        string TargetColor = dataFile.sSQLiteDataList[ 8 ];
                        string[ ] TopIniColorName;
                        {
                            {
                                // A cabinet uses the fixed label "(キャビネット) " for all six slots,
                                // and a binder reads its names from
                                // dataFile.DF_Color_ReadRuleTopIniFile for sBinderURL. The codes
                                // "DFColor1" to "DFColor5" then pick slots 0 to 4, so a returned
                                // array shorter than the picked slot throws and the method returns
                                // false.
                                TopIniColorName = new string[ 6 ];
                                if ( sCabinetBinderSelection == "Cabinet" )
                                {
                                    for ( int J = 0 ; J < 6 ; J++ )
                                    {
                                        TopIniColorName[ J ] = "(キャビネット) ";
                                    }
                                }
                                else
                                {
                                    TopIniColorName = dataFile.DF_Color_ReadRuleTopIniFile( sBinderURL , "" );
                                }

                                //5色の色名取得


                                //ここからがｶﾗｰの情報格納
                                if ( TargetColor == "DFColor1" )
                                {
                                    sEx4 = TopIniColorName[ 0 ] + "（赤）";
                                }
                                else if ( TargetColor == "DFColor2" )
                                {
                                    sEx4 = TopIniColorName[ 1 ] + "（ピンク）";
                                }
                                else if ( TargetColor == "DFColor3" )
                                {
                                    sEx4 = TopIniColorName[ 2 ] + "（青）";
                                }
                                else if ( TargetColor == "DFColor4" )
                                {
                                    sEx4 = TopIniColorName[ 3 ] + "（緑）";
                                }
                                else if ( TargetColor == "DFColor5" )
                                {
                                    sEx4 = TopIniColorName[ 4 ] + "（紫）";
                                }

                            }
                            // The tooltip has four layouts, chosen by whether any associative
                            // keyword (KWM1 to KWM6) and any single keyword (KWS1 to KWS4) is
                            // non-empty. An empty group's section is left out, while the name, tag
                            // and description sections always appear. For example, with only KWS2
                            // set, the text shows the name, all four single-keyword bullets (three
                            // of them empty), the tag and the description.
                            if ( InpiKWM1.Length > 0 || InpiKWM2.Length > 0 || InpiKWM3.Length > 0
                                || InpiKWM4.Length > 0 || InpiKWM5.Length > 0 || InpiKWM6.Length > 0 )
                            {
                                //連想キーワード有り
                                if ( InpiKWS1.Length > 0 || InpiKWS2.Length > 0 || InpiKWS3.Length > 0 || InpiKWS4.Length > 0 )
                                {
                                    //全データ有り
                                    CabBinderLine = "[ファイル名]" + "\r\n・" + sFileNameTarget1 + "\r\n\r\n" +
                                        "[キーワード（単）]" + "\r\n・" + InpiKWS1 + "\r\n・" + InpiKWS2 + "\r\n・" +
                                        InpiKWS3 + "\r\n・" + InpiKWS4 + "\r\n\r\n" +
                                        "[キーワード（連）]" + "\r\n・" + InpiKWM1 + "\r\n・" + InpiKWM2 + "\r\n・" + InpiKWM3 + "\r\n・" + InpiKWM4 + "\r\n・" + InpiKWM5 + "\r\n・" + InpiKWM6 + "\r\n" +
                                        "\r\n[自由タグ]" + "\r\n・" + formatInpiTag + "\r\n" + "[説明文]" + "\r\n・" + formatInpiExplanation;
                                }
                                else
                                {
                                    //単キーワードなし
                                    CabBinderLine = "[ファイル名]" + "\r\n・" + sFileNameTarget1 + "\r\n\r\n" +
                                        "[キーワード（連）]" + "\r\n・" + InpiKWM1 + "\r\n・" + InpiKWM2 + "\r\n・" + InpiKWM3 + "\r\n・" + InpiKWM4 + "\r\n・" + InpiKWM5 + "\r\n・" + InpiKWM6 + "\r\n" +
                                        "\r\n[自由タグ]" + "\r\n・" + formatInpiTag + "\r\n" + "[説明文]" + "\r\n・" + formatInpiExplanation;

                                }
                            }
                            else
                            {
                                //連想キーワード無し
                                if ( InpiKWS1.Length > 0 || InpiKWS2.Length > 0 || InpiKWS3.Length > 0 || InpiKWS4.Length > 0 )
                                {
                                    //単キーワード有り
                                    CabBinderLine = "[ファイル名]" + "\r\n・" + sFileNameTarget1 + "\r\n\r\n" +
                                         "[キーワード（単）]" + "\r\n・" + InpiKWS1 + "\r\n・" + InpiKWS2 + "\r\n・" + InpiKWS3 + "\r\n・" + InpiKWS4 + "\r\n" +
                                     "\r\n[自由タグ]" + "\r\n・" + formatInpiTag + "\r\n" + "[説明文]" + "\r\n・" + formatInpiExplanation;

                                }
                                else
                                {
                                    //キーワードなし
                                    CabBinderLine = "[ファイル名]" + "\r\n・" + sFileNameTarget1 +
                                        "\r\n" + "[自由タグ]" + "\r\n・" + formatInpiTag + "\r\n" + "[説明文]" + "\r\n・" + formatInpiExplanation;

                                }

                            }

                            // The text is kept in lvToolTipText for later display; the return
                            // value only reports whether the record was read.
                            lvToolTipText = CabBinderLine;
                        }
                        isReadSQLiteFile = true;
                    }
                    else
                    {
                        isReadSQLiteFile = false;
                    }

                }
            }
            catch ( Exception ex )
            {
            }

            return isReadSQLiteFile;
        }


        #endregion

        #region Read_DBEntriesBinder
        //バインダー検索=1の時
        private int Read_DBEntriesBinder(string folderName)
        {
            // Loads the FileInfo rows of every entry in the folder's subfolder list into the sDB*
            // arrays in two passes. The first pass counts records to size the arrays, and the
            // second reads each database and fills the arrays at a running index i1. The return
            // value and iFileNumAll both end up as the number of rows stored.
            iFileNumAll = 0;

            int iSQLiteRecordNumAll = 0;

            // The subfolder list is reset and rebuilt for folderName; both passes below walk
            // dataFile.sSubFolderList, so it must not change between them.
            dataFile.DF_Reset_SubFolderList();

            dataFile.DF_Get_SubFolderList("DISPLAY", folderName);

            int recordNumFolder;
            // folderName's own records are counted here, and the loop below skips an entry equal
            // to folderName so those records are not counted twice.
            if (folderName != null && folderName.Length > 0)
            {
                recordNumFolder = dataFile.DF_SQLDataFile_CountRecord(folderName);
                iSQLiteRecordNumAll += recordNumFolder;
            }

            int recordNumSubFolder;

            foreach (string subFolder in dataFile.sSubFolderList)
            {
                // The count stops at the first null or empty entry, which ends the list for
                // counting purposes; entries after it are not counted.
                if ((subFolder == null) || (subFolder.Length <= 0))
                {
                    break;
                }

                //バインダー内の下位層フォルダ
                //excel, PDF等のファイルのあるサブフォルダ
                if (subFolder != folderName)
                {
                    recordNumSubFolder = dataFile.DF_SQLDataFile_CountRecord(subFolder);
                    iSQLiteRecordNumAll += recordNumSubFolder;
                }
            }


            // Every array is created fresh at the counted size, which drops earlier results. The
            // counted total is an upper bound for i1 below: a row past it throws inside that row's
            // try and is not stored.
            sDBFileNameAlone = new string[iSQLiteRecordNumAll];
            sDBFileNameFull = new string[iSQLiteRecordNumAll];
            sDBFileNameSelected = new string[iSQLiteRecordNumAll];
            sDBFileNameColor = new string[iSQLiteRecordNumAll];

            sDBColor = new string[iSQLiteRecordNumAll];

            sDBKWS1 = new string[iSQLiteRecordNumAll];
            sDBKWS2 = new string[iSQLiteRecordNumAll];
            sDBKWS3 = new string[iSQLiteRecordNumAll];
            sDBKWS4 = new string[iSQLiteRecordNumAll];
            sDBKWS5 = new string[iSQLiteRecordNumAll];
            sDBKWS6 = new string[iSQLiteRecordNumAll];

            sDBKWM1 = new string[iSQLiteRecordNumAll];
            sDBKWM2 = new string[iSQLiteRecordNumAll];
            sDBKWM3 = new string[iSQLiteRecordNumAll];
            sDBKWM4 = new string[iSQLiteRecordNumAll];
            sDBKWM5 = new string[iSQLiteRecordNumAll];
            sDBKWM6 = new string[iSQLiteRecordNumAll];

            sDBKeyInput = new string[iSQLiteRecordNumAll];
            sDBUserName = new string[iSQLiteRecordNumAll];
            sDBPCName = new string[iSQLiteRecordNumAll];

            sDBPictureDate = new string[iSQLiteRecordNumAll];
            sDBPictureTime = new string[iSQLiteRecordNumAll];
            sDBCameraMaker = new string[iSQLiteRecordNumAll];
            sDBCameraType = new string[iSQLiteRecordNumAll];

            sDBTag = new string[iSQLiteRecordNumAll];
            sDBExplanation = new string[iSQLiteRecordNumAll];

            sDBMigrationDateTime = new string[iSQLiteRecordNumAll];
            sDBCreationDateTime = new string[iSQLiteRecordNumAll];
            sDBUpdateDateTime = new string[iSQLiteRecordNumAll];

            sDBKWText = new string[iSQLiteRecordNumAll];

            sDBFileSize = new string[iSQLiteRecordNumAll];

            sDBFileCreated = new string[iSQLiteRecordNumAll];
            lDBMigrationDate = new long[iSQLiteRecordNumAll];
            lDBFileCreated = new long[iSQLiteRecordNumAll];
            lDBFileModified = new long[iSQLiteRecordNumAll];

            lDBPictureDate = new long[iSQLiteRecordNumAll];


            //（Binder指定時：１つのフォルダ配下にあるsubフォルダすべて＋）親フォルダ中のSQLiteをつなげて格納する


            //'DB部に登録されているSQLite数 ⇒ ファイル数

            string DFindexDir;
            { 
                DFindexDir = "";

                int i1 = 0;
                foreach (string sBinderList in dataFile.sSubFolderList)
                {
                    // DF_SQLDataFile_GetName gives the database file for each subfolder, which
                    // becomes the SQLite data source. Null or empty entries are skipped here
                    // instead of ending the loop, as they do in the count pass.
                    DFindexDir = dataFile.DF_SQLDataFile_GetName("", sBinderList);
                    if (sBinderList != null && sBinderList.Length > 0)
                    {
                        string strConnection = string.Format("Data Source={0}", DFindexDir);

                        try
                        {
                            using (var cnn = new SQLiteConnection(strConnection))
                            using (var cmd = cnn.CreateCommand())

                            {
                                try

                                {
                                    cnn.Open();

                                    // ORDER BY is added only when sDisplayOrder is non-null and
                                    // made only of word characters, whitespace, commas, square
                                    // brackets and double quotes; otherwise the rows come in
                                    // SQLite's default order.
                                    string sOrderBy = (sDisplayOrder != null && Regex.IsMatch(sDisplayOrder, @"^[\w\s,\[\]""]+$")) ? " ORDER BY " + sDisplayOrder + " " : " ";
                                    cmd.CommandText = "Select * from FileInfo" + sOrderBy;

                                    var reader = cmd.ExecuteReader();

                                    bool bQuitSearch = false;

                                    if (bQuitSearch == false)
                                    {
                                        while (reader.Read())
                                        {
                                            // Each row has its own try. A row that throws, for
                                            // example from a non-numeric date in Convert.ToInt64,
                                            // a missing file in FileInfo.Length, or an index past
                                            // the array size, is dropped before i1 advances, so
                                            // the next row writes into the same slot.
                                            try
                                            {
                                                // Column 2 holds the file name and column 8 the
                                                // colour code. The other columns come from the
                                                // iSQLitePosition* indexes that
                                                // DF_ListView2_ReadSQLiteFile also uses.
                                                sDBFileNameAlone[i1] = reader.GetValue(2).ToString();
                                                sDBFileNameFull[i1] = sBinderList + "\\" + reader.GetValue(2).ToString();
                                                sDBColor[i1] = reader.GetValue(8).ToString();


                                                sDBColor[i1] = reader.GetValue(8).ToString();

                                                sDBKWS1[i1] = reader.GetValue(iSQLitePositionKWS1).ToString();
                                                sDBKWS2[i1] = reader.GetValue(iSQLitePositionKWS2).ToString();
                                                sDBKWS3[i1] = reader.GetValue(iSQLitePositionKWS3).ToString();
                                                sDBKWS4[i1] = reader.GetValue(iSQLitePositionKWS4).ToString();
                                                sDBKWS5[i1] = reader.GetValue(iSQLitePositionKWS5).ToString();
                                                sDBKWS6[i1] = reader.GetValue(iSQLitePositionKWS6).ToString();

                                                sDBKWM1[i1] = reader.GetValue(iSQLitePositionKWM1).ToString();
                                                sDBKWM2[i1] = reader.GetValue(iSQLitePositionKWM2).ToString();
                                                sDBKWM3[i1] = reader.GetValue(iSQLitePositionKWM3).ToString();
                                                sDBKWM4[i1] = reader.GetValue(iSQLitePositionKWM4).ToString();
                                                sDBKWM5[i1] = reader.GetValue(iSQLitePositionKWM5).ToString();
                                                sDBKWM6[i1] = reader.GetValue(iSQLitePositionKWM6).ToString();

                                                sDBKeyInput[i1] = reader.GetValue(iSQLitePositionKeyInput).ToString();
                                                sDBUserName[i1] = reader.GetValue(iSQLitePositionUserName).ToString();
                                                sDBPCName[i1] = reader.GetValue(iSQLitePositionPCName).ToString();

                                                sDBPictureDate[i1] = reader.GetValue(iSQLitePositionPictureDate).ToString();
                                                sDBPictureTime[i1] = reader.GetValue(iSQLitePositionPictureTime).ToString();
                                                sDBCameraMaker[i1] = reader.GetValue(iSQLitePositionCameraMaker).ToString();
                                                sDBCameraType[i1] = reader.GetValue(iSQLitePositionCameraType).ToString();

                                                sDBTag[i1] = reader.GetValue(iSQLitePositionTag).ToString();

                                                sDBExplanation[i1] = reader.GetValue(iSQLitePositionExplanation).ToString();

                                                sDBMigrationDateTime[i1] = reader.GetValue(iSQLitePositionMigrationDateTime).ToString();
                                                sDBCreationDateTime[i1] = reader.GetValue(iSQLitePositionCreationDateTime).ToString();

                                                // sDBKWText is the single text searched in keyword
                                                // mode. It joins single keywords 1 to 6, the key
                                                // input, tag, explanation, camera maker and type,
                                                // the associative table name and associative
                                                // keywords 1 to 6, with no separator between them.
                                                sDBKWText[i1] = reader.GetValue(iSQLitePositionKWS1).ToString() + reader.GetValue(iSQLitePositionKWS2).ToString() +
                                                    reader.GetValue(iSQLitePositionKWS3).ToString() + reader.GetValue(iSQLitePositionKWS4).ToString() + reader.GetValue(iSQLitePositionKWS5).ToString() + reader.GetValue(iSQLitePositionKWS6).ToString() + reader.GetValue(iSQLitePositionKeyInput).ToString() +
                                                    reader.GetValue(iSQLitePositionTag).ToString() + reader.GetValue(iSQLitePositionExplanation).ToString() + reader.GetValue(iSQLitePositionCameraMaker).ToString() +
                                                    reader.GetValue(iSQLitePositionCameraType).ToString() +
                                                    reader.GetValue(iSQLitePositionKWMTableName).ToString() + reader.GetValue(iSQLitePositionKWM1).ToString() + reader.GetValue(iSQLitePositionKWM2).ToString() + reader.GetValue(iSQLitePositionKWM3).ToString() +
                                                    reader.GetValue(iSQLitePositionKWM4).ToString() + reader.GetValue(iSQLitePositionKWM5).ToString() + reader.GetValue(iSQLitePositionKWM6).ToString();

                                                string Pic1 = reader.GetValue(iSQLitePositionPictureDate).ToString();
                                                Pic1 = Pic1.Trim();
                                                if (Pic1.Length > 0)
                                                {
                                                    // An empty picture date is stored as 0, so for a
                                                    // positive lDate1 a picture-date search treats it as
                                                    // earlier than any real date: it passes an
                                                    // on-or-before test and fails an on-or-after one.
                                                    lDBPictureDate[i1] = System.Convert.ToInt64(Pic1);
                                                }
                                                else
                                                {
                                                    lDBPictureDate[i1] = 0;
                                                }

                                                string Pic2 = "";
                                                // Column 68 holds the filing date. If it is empty,
                                                // the value stays at the array default of 0. It is
                                                // parsed as a 64-bit value, as the array holds longs.
                                                Pic2 = reader.GetValue(68).ToString();
                                                if (Pic2.Length > 0)
                                                {
                                                    lDBMigrationDate[i1] = System.Convert.ToInt64(Pic2);
                                                }

                                                Pic2 = "";
                                                // The creation date is also parsed only when
                                                // present; otherwise the slot keeps the array
                                                // default of 0.
                                                Pic2 = reader.GetValue(iSQLitePositionCreationDate).ToString();
                                                if (Pic2.Length > 0)
                                                {
                                                    lDBFileCreated[i1] = System.Convert.ToInt64(Pic2);
                                                }

                                                // The path is rebuilt from the subfolder and the
                                                // stored name, so size and last write time reflect
                                                // the file on disk. A missing file makes
                                                // FileInfo.Length throw, and the row is then
                                                // dropped.
                                                string sFileNameFull = sBinderList + "\\" + sDBFileNameAlone[i1];
                                                System.IO.FileInfo ff = new System.IO.FileInfo(sFileNameFull);
                                                sDBFileSize[i1] = dataFile.DF_ConvertToByte(ff.Length);
                                                sDBUpdateDateTime[i1] = ff.LastWriteTime.ToString();

                                                i1++;

                                            }
                                            catch
                                            {
                                                //errをないものにして次節へ！　
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                                finally
                                {
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                    // iFileNumAll is updated after each folder, so it holds the running total of
                    // stored rows and, after the last folder, the final count.
                    iFileNumAll = i1;
                }

                // With an empty subfolder list nothing is read, and 0 is returned.
                return iFileNumAll;
            }
        }
        #endregion
    }
}
