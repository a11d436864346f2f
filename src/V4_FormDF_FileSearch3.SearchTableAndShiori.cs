/*
 * Keeps a table of saved search conditions both in memory and in an ini store under the rule top
 * folder's ".dfconf" directory. The same code handles the folder tree's context menu and the copy
 * and delete actions for selected files. A new saved entry is added in three steps: the whole
 * table is read into sSearchNameList, one row built from the form's current search fields is
 * appended, and every row is written back with the new total. File-type choices move between the
 * named bFileType flags, the indexed bFileTypeList array and a space-separated "1 "/"0 " string,
 * and DF_SearchTable_ReadCurrentFileType and DF_SearchTable_FileTypeDecode copy between the flags
 * and the array in opposite directions. The tree menu is rebuilt on every opening according to
 * sNodeClass, and the click handler dispatches on each item's exact text, so the two must change
 * together.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using System.Data.SQLite;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3 : Form
    {

            /////////////////////
            //
            //  [DF][Shiori]
            //

        public void DF_Shiori_AddNew()
        {

            // Loads the stored rows and sets iSearchNameNumTotal first, so the append below lands
            // after the last stored row instead of overwriting one of them.
            DF_SearchTable_Read_FromDB();      // Read the files

            // Appends at index iSearchNameNumTotal and raises the count by one; this step does no
            // file I/O.
            DF_SearchTable_AddNewEntry();      // Write the new entry

            // Writes all rows and the new total. When the ".dfconf" folder is missing, both the
            // read and this write are skipped and only the in-memory table grows.
            DF_SearchTable_UpdateDB();         // Write the files

        }

   

        ////////////////////
        //
        //  [DF] SearchTable
        //

        public void DF_SearchTable_Read_FromDB()                        
        {

            // Read the entries of the [DF-SearchTable] from file [*.ini]

            ReadIni_SearchTable objSearchTable = new ReadIni_SearchTable(); //readini.vb

            // The table is read only when this ".dfconf" directory exists under the rule top
            // folder; otherwise sSearchNameList and iSearchNameNumTotal keep their current
            // contents.
            string sPath = this.sRuleTopFolderNameFull + "\\" + ".dfconf";

            if (System.IO.Directory.Exists(sPath))           // 10.SearchConfig
            {

                // The row count is stored under the key "total" as field 16, while rows are keyed
                // "1", "2", and so on, with fields 1 to 15.
                string sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, "total", 16, 
                                                                 "READ", "", this.sFileImage);  // 16 = SearchTableMax
                // An empty return means no stored total, so the in-memory count is kept unchanged.
                if (sRetVal.Length > 0)
                {
                    // A non-numeric total, or one outside the Int16 range, makes Convert.ToInt16
                    // throw, and a total larger than the row length of sSearchNameList throws on
                    // indexing. The empty catch swallows both, keeping whatever rows were already
                    // read.
                    try
                    {
                    
                        iSearchNameNumTotal = Convert.ToInt16(sRetVal);

                        if (iSearchNameNumTotal > 0)
                        {
                            // Ini rows are one-based and the array is zero-based: with total "3",
                            // keys "1", "2" and "3" fill rows 0, 1 and 2, and field n goes into
                            // column n-1.
                            for (int i = 0; i < iSearchNameNumTotal; i++)
                            {
                                sSearchNameList[i, 0]  = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 1, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 1]  = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 2, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 2]  = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 3, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 3]  = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 4, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 4]  = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 5, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 5]  = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 6, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 6]  = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 7, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 7]  = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 8, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 8]  = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 9, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 9] = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 10, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 10] = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 11, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 11] = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 12, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 12] = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 13, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 13] = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 14, 
                                                                                       "READ", "", this.sFileImage);
                                sSearchNameList[i, 14] = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 15, 
                                                                                        "READ", "", this.sFileImage);
                            }
                        }
                    }
                    catch{
                    }
                }
            }

        }  


        /// <summary>
        /// Fills row iSearchNameNumTotal from the form's current search fields, then counts it. The
        /// index must be below the row length of sSearchNameList, or the first assignment throws
        /// before the count is raised.
        /// </summary>
        public void DF_SearchTable_AddNewEntry()
        {

            // Column 10 gets the encoded bFileTypeList, not the named flags. If those flags
            // changed since the array was last filled, DF_SearchTable_ReadCurrentFileType must run
            // beforehand.
            string sSharedString = DF_SearchTable_FileTypeEncode();

            sSearchNameList[this.iSearchNameNumTotal, 0]  = this.sSearchTableName;
            sSearchNameList[this.iSearchNameNumTotal, 1]  = this.sSearchTableType;
            sSearchNameList[this.iSearchNameNumTotal, 2]  = this.sSearchTableWord;
            sSearchNameList[this.iSearchNameNumTotal, 3]  = this.sSearchTableDateSearch;
            sSearchNameList[this.iSearchNameNumTotal, 4]  = this.sSearchTableDateType;
            sSearchNameList[this.iSearchNameNumTotal, 5]  = this.sSearchTableDatePeriod;
            sSearchNameList[this.iSearchNameNumTotal, 6]  = this.sSearchTableDate1;
            sSearchNameList[this.iSearchNameNumTotal, 7]  = this.sSearchTableDate2;
            sSearchNameList[this.iSearchNameNumTotal, 8]  = this.sSearchTableRuleFolder;
            sSearchNameList[this.iSearchNameNumTotal, 9]  = this.sSearchTableData;
            sSearchNameList[this.iSearchNameNumTotal, 10]  = sSharedString;
            sSearchNameList[this.iSearchNameNumTotal, 11]  = this.sSearchFileTypeInputRaw;
            // The day count is stored as decimal text, so 30 becomes "30", because every column
            // holds a string.
            sSearchNameList[this.iSearchNameNumTotal, 12]  = this.iSearchTableNumberDays.ToString();
            sSearchNameList[this.iSearchNameNumTotal, 13]  = this.sSearchTableColor;
            sSearchNameList[this.iSearchNameNumTotal, 14]  = this.sSearchTarget;

            // The count is raised only after all 15 columns are filled, so it never covers a
            // half-written row.
            this.iSearchNameNumTotal = this.iSearchNameNumTotal + 1;

        }


        /// <summary>
        /// Writes rows 1 to iSearchNameNumTotal back with the same key and field layout the read
        /// uses, then writes the total last. Every call rewrites every row even when only one was
        /// added, and the returned strings are not examined.
        /// </summary>
        public void DF_SearchTable_UpdateDB()
        {

            ReadIni_SearchTable objSearchTable = new ReadIni_SearchTable();

            // Uses the same existence check as the read, so both are skipped together when
            // ".dfconf" is absent.
            string sPath = this.sRuleTopFolderNameFull + "\\" + ".dfconf";

            if (System.IO.Directory.Exists(sPath))
            {

                // Row i is written under key i+1, matching the one-based keys the read expects.
                for (int i = 0; i < this.iSearchNameNumTotal; i++)
                {

                    string sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 1, 
                                                                       "WRITE", sSearchNameList[i, 0] , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 2, 
                                                                        "WRITE", sSearchNameList[i, 1] , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 3, 
                                                                        "WRITE", sSearchNameList[i, 2] , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 4, 
                                                                        "WRITE", sSearchNameList[i, 3] , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 5, 
                                                                       "WRITE", sSearchNameList[i, 4] , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 6, 
                                                                      "WRITE", sSearchNameList[i, 5] , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 7, 
                                                                       "WRITE", sSearchNameList[i, 6] , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 8, 
                                                                      "WRITE", sSearchNameList[i, 7] , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 9, 
                                                                     "WRITE", sSearchNameList[i, 8]  , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 10, 
                                                                      "WRITE", sSearchNameList[i, 9]  , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 11, 
                                                                      "WRITE", sSearchNameList[i, 10]  , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 12, 
                                                                      "WRITE", sSearchNameList[i, 11]  , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 13, 
                                                                      "WRITE", sSearchNameList[i, 12]  , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 14, 
                                                                      "WRITE", sSearchNameList[i, 13]  , this.sFileImage);
                    sRetVal = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 15, 
                                                                      "WRITE", sSearchNameList[i, 14]  , this.sFileImage);
                }

                // Register the total number to [Total] 
                string sRetVal1 = objSearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, "total", 16, 
                                                                   "WRITE", this.iSearchNameNumTotal.ToString(), this.sFileImage);


            }

        }

        
        /// <summary>
        /// Encodes the first iFileTypeNumTotal entries of bFileTypeList as "1 " or "0 " each,
        /// leaving a trailing space. Flags true, false, true give "1 0 1 ", and an
        /// iFileTypeNumTotal of zero gives "".
        /// </summary>
        public string DF_SearchTable_FileTypeEncode()
        {

            string sOut = "";

            for (int iFileTypeLoop = 0; iFileTypeLoop < iFileTypeNumTotal; iFileTypeLoop++)
            {

                if (bFileTypeList[iFileTypeLoop])
                {
                    sOut = sOut + "1 ";
                }
                else
                {
                    sOut = sOut + "0 "; 
                
                }

            }

            return sOut;

        }


        /// <summary>
        /// Rebuilds bFileTypeList from sSearchTableFileType, then mirrors it into the named
        /// bFileType flags. The caller must load the stored string into sSearchTableFileType first,
        /// because this method does not read sSearchNameList.
        /// </summary>
        public void DF_SearchTable_FileTypeDecode()
        {

            // An empty string selects the default, where only index 11 is set; that entry is later
            // copied to bFileTypeAll.
            if (this.sSearchTableFileType.Length > 0)
            {

                char[] delimiters = new char[] { ' ' };

                // The encoder's trailing space yields a final empty token, which is treated as "0"
                // if the loop reaches it.
                string[] sSplitBuffer = this.sSearchTableFileType.Split(delimiters);

                int iFileTypeLoop = 0;

                // Entries beyond the last token keep their previous values. For example, "1 0 1 "
                // with a total of 13 sets indices 0 to 3, with the empty token making index 3
                // false, and leaves indices 4 to 12 untouched.
                foreach (string sTemp in sSplitBuffer)
                {

                    if (sTemp == "1")
                    {
                        bFileTypeList[iFileTypeLoop] = true;
                    }
                    else
                    {
                        bFileTypeList[iFileTypeLoop] = false;
                    }

                    iFileTypeLoop++;

                    // Stops at iFileTypeNumTotal, so surplus tokens are ignored rather than
                    // indexing further into the array.
                    if (iFileTypeLoop >= iFileTypeNumTotal)
                    {
                        break;
                    }

                }

            }
            else
            {

                // This branch writes indices 0 to 12 directly, so bFileTypeList needs at least 13
                // entries here whatever iFileTypeNumTotal is.
                bFileTypeList[0]  = false;
                bFileTypeList[1]  = false;
                bFileTypeList[2]  = false;
                bFileTypeList[3]  = false;
                bFileTypeList[4]  = false;
                bFileTypeList[5]  = false;
                bFileTypeList[6]  = false;
                bFileTypeList[7]  = false;
                bFileTypeList[8]  = false;
                bFileTypeList[9]  = false;
                bFileTypeList[10] = false;       
                bFileTypeList[11] = true;  
                bFileTypeList[12] = false;       

            }


            //// For virbal bool type : bFileTypeXxxx

            bFileTypeWord =       bFileTypeList[0]; 
            // This index-to-flag mapping must match the one in DF_SearchTable_ReadCurrentFileType,
            // or a round trip would move a choice onto a different type.
            bFileTypeExcel =      bFileTypeList[1];   
            bFileTypePowerPoint = bFileTypeList[2];  
            bFileTypeImage =      bFileTypeList[3];     
            bFileTypeHTML =       bFileTypeList[4];      
            bFileTypePDF =        bFileTypeList[5];       
            bFileTypeFX =         bFileTypeList[6];      
            bFileTypeCSV =        bFileTypeList[7];               
            bFileTypeExe =        bFileTypeList[8];       
            bFileTypeDll =        bFileTypeList[9];      
            bFileTypeOther =      bFileTypeList[10];
            bFileTypeAll =        bFileTypeList[11];
            bFileTypeDF =         bFileTypeList[12];


        }
    

        /// <summary>
        /// Copies the named bFileType flags into bFileTypeList, the reverse of the tail of
        /// DF_SearchTable_FileTypeDecode. The encoder reads only the array, so this copy is what
        /// lets it see the current flags.
        /// </summary>
        public void DF_SearchTable_ReadCurrentFileType()
        {


            //// For virbal bool type : bFileTypeXxxx

            bFileTypeList[0] =  bFileTypeWord;
            bFileTypeList[1] =  bFileTypeExcel;
            bFileTypeList[2] =  bFileTypePowerPoint;
            bFileTypeList[3] =  bFileTypeImage;
            bFileTypeList[4] =  bFileTypeHTML;
            bFileTypeList[5] =  bFileTypePDF; 
            bFileTypeList[6] =  bFileTypeFX;
            bFileTypeList[7] =  bFileTypeCSV;
            bFileTypeList[8] =  bFileTypeExe;
            bFileTypeList[9] =  bFileTypeDll;
            bFileTypeList[10] = bFileTypeOther;
            bFileTypeList[11] = bFileTypeAll;
            bFileTypeList[12] = bFileTypeDF;


        }


        /// <summary>
        /// Splits sSearchFileTypeInputRaw into extension tokens in sSearchFileTypeInput and sets
        /// iSearchFileTypeInputNum to their count. With an empty raw string, both fields keep their
        /// previous values.
        /// </summary>
        public void DF_SearchTable_CreateFileTypeList()
        {

            if (sSearchFileTypeInputRaw.Length > 0)
            {

                // Splits on the ideographic space U+3000 as well as the ASCII space, so input
                // typed with full-width spacing is also separated.
                char[] delimiters = new char[] { (char)0x3000, ' ' };

                sSearchFileTypeInput = sSearchFileTypeInputRaw.Split(delimiters);


                iSearchFileTypeInputNum = 0;


                // Every token is counted, including empty ones left by two separators in a row, so
                // iSearchFileTypeInputNum ends equal to the array length.
                for (int i = 0, loopTo = sSearchFileTypeInput.Length; i < loopTo; i++)
                {

                    sSearchFileTypeInput[i] = sSearchFileTypeInput[i].Trim();  // 前後の空白を除去
                    sSearchFileTypeInput[i] = sSearchFileTypeInput[i].Replace("*.", "");
                    iSearchFileTypeInputNum = iSearchFileTypeInputNum + 1;

                }

            }

        }


      

        private void DF_FormSize_Changed(System.Object sender, System.EventArgs e)
        {

        }


 

        public void DF_FormSize_Adjust(int fmHeight)
        {



        }
   
        
      
        /// <summary>
        /// Asks for a destination folder, starting from the last one used, then copies the first
        /// iFileSelectedNum paths of sFileListSelected into it through dataFile.DF_Copy_File.
        /// </summary>
        public void DF_SelectedFiles_Copy(string fileName)
        {


            // 選択された複数ファイルの、コピー先フォルダを聞く

            DFFolderBrowserDialog.Description = "[ DF ] コピー先フォルダの選択";
            DFFolderBrowserDialog.ShowNewFolderButton = true;

            ReadIni readini = new ReadIni();   // readini.vb

            // Ini entry 115 holds the last copy destination; a null or empty value leaves the
            // dialog's starting path as it was.
            string sLatestDirectory = readini.ReadInitFile(115);

            if (sLatestDirectory != null)
            {
                if (sLatestDirectory.Length > 0)
                {
                    DFFolderBrowserDialog.SelectedPath = sLatestDirectory;
                }
            }


            // The dialog is modal, and only OK continues; any other result leaves entry 115
            // unchanged and copies nothing.
            DialogResult DF_setPosition = DFFolderBrowserDialog.ShowDialog();


            if (DF_setPosition == DialogResult.OK)
            {

                string sCopyDestination = DFFolderBrowserDialog.SelectedPath;

                // Saved as soon as the user confirms, before the existence check, so the chosen
                // folder is remembered even if no copy takes place.
                readini.ReadInitFile(115, "UPDATE", sCopyDestination); // Keep latest copy destination

                //// コピー先が存在するフォルダなら

                if (System.IO.Directory.Exists(sCopyDestination))
                {

                    // Iterates over iFileSelectedNum and sFileListSelected, not the list view's
                    // current selection, so both must be filled before this runs.
                    for (int iCopyLoop = 0; iCopyLoop < iFileSelectedNum; iCopyLoop++)
                    {

                        this.dataFile.DF_Copy_File(sFileListSelected[iCopyLoop], sCopyDestination);

                    }

                }

 
            }


        }


        /// <summary>
        /// Gathers the list view's selected rows into parallel arrays and passes them to the
        /// confirmation dialog that performs the deletion. The list is refreshed only when that
        /// dialog reports at least one file actually deleted.
        /// </summary>
        public void DF_SelectedFiles_Delete(string fileName)
        {


            System.Windows.Forms.ListView.SelectedListViewItemCollection SelectedItemList = listView.SelectedItems;

            // Check the selected items

            int iSelectedNum = 0;

            // This first pass only counts, so the four arrays can be sized exactly before they are
            // filled.
            foreach (System.Windows.Forms.ListViewItem item in SelectedItemList)
            {

                iSelectedNum++;

            }


            string[] fileNameWithLocation = new string[iSelectedNum];
            string[] sDF_Class            = new string[iSelectedNum];
            string[] sModifiedWhen        = new string[iSelectedNum];
            string[] sDF_No               = new string[iSelectedNum];
       
            // Reused as the fill index, so after the loop it again equals the selection count
            // passed to the dialog.
            iSelectedNum = 0;

            foreach (System.Windows.Forms.ListViewItem item in SelectedItemList)
            {

                 // Column positions are fixed: 1 is the name, 2 the modified time, 3 the class, 5
                 // the number and 6 the folder location. Reordering the list view's columns would
                 // make these reads pick up the wrong values.
                 string sFileName = item.SubItems[1].Text;
                 string sModified = item.SubItems[2].Text;
                 string sClass    = item.SubItems[3].Text;
                 string sDFNo     = item.SubItems[5].Text;
                 string sFileLocation = item.SubItems[6].Text;

                 sFileLocation = dataFile.DF_Remove_LastDollorSign(sFileLocation);    // Remove [$] from the end of the string

                 // The full path is the folder, a backslash and the file name, so "C:\Docs" and
                 // "a.pdf" give "C:\Docs\a.pdf".
                 fileNameWithLocation[iSelectedNum]   = sFileLocation + "\\" + sFileName;
                 sDF_Class[iSelectedNum]              = sModified;
                 sModifiedWhen[iSelectedNum]          = sClass;
                 sDF_No[iSelectedNum]                 = sDFNo;

                 iSelectedNum++;

            }



            ////  [DF***] 選択された複数ファイルの、削除。

            V5_FormDF_ConfirmDeleteFiles objVi = new V5_FormDF_ConfirmDeleteFiles(sCabinetNameCurrent, 
                                                  sBinderName, sBinderURLCurrent, sTopFolderFull, 
                                                  fileNameWithLocation, sDF_Class, sModifiedWhen, 
                                                  sDF_No, iSelectedNum);   // V5_FormDF_ConfirmDeleteFiles.cs

            objVi.ShowDialog();


            // iActuallyDeletedNum is read after the modal dialog has closed, so it reflects what
            // the dialog really removed.
            if (objVi.iActuallyDeletedNum > 0)        // Delete completed
            {

                this.listView.Items.Clear();

                // The reload matches the current view mode; any value other than "Binder" or
                // "Cabinet" falls back to the binder list.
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

                // Moves the remembered position up one to account for a removed row, never below
                // zero: index 5 becomes 4, and index 0 stays 0.
                if (iItemCurrentIndex > 0)
                {
                    iItemCurrentIndex--;
                }


                // EnsureVisible is called only for an index that still exists in the reloaded
                // list.
                if (iItemCurrentIndex < listView.Items.Count)
                {
                    listView.EnsureVisible(iItemCurrentIndex);
                }


            }


        }


         public void DF_ShioriDisplay()
         {

         }



        //////////////////////////////
        //
        //  [DF] TreeView and Context Menu
        //

        private void DF_TreeView_ContextMenu_ItemClicked(System.Object sender, ToolStripItemClickedEventArgs e)
        {

            // Returns focus to the list view and hides the tree tooltip and menu before running
            // the command. The command is chosen by comparing the clicked item's text with literal
            // strings, which must match the texts added in DF_TreeView_OpenContextMenu character
            // for character, including leading full-width spaces.
            listView.Focus();

            tvTp.Hide(treeViewCabinetBinder);
            DFContextMenuStripTree.Close();

            //////////////////

            if (e.ClickedItem.ToString() == "フォルダの全展開")
            {

                this.sFolderExpandStatus = "Expand-All";

                // BeginUpdate and EndUpdate suppress redrawing while every node expands. Nodes[0]
                // requires at least one root node, or it throws.
                treeViewCabinetBinder.BeginUpdate();
                treeViewCabinetBinder.ExpandAll();
                treeViewCabinetBinder.Nodes[0].EnsureVisible();   // 10: Cabinet Level no.
                treeViewCabinetBinder.EndUpdate();

            }
            else if (e.ClickedItem.ToString() == "フォルダの縮小")
            {

                // Records the state in sFolderExpandStatus, collapses everything, then reopens
                // only the first root so that its children stay visible.
                this.sFolderExpandStatus = "Collapse-All";


                treeViewCabinetBinder.BeginUpdate();
                treeViewCabinetBinder.CollapseAll();
                treeViewCabinetBinder.Nodes[0].Expand();       // 10: Cabinet Level no.
                treeViewCabinetBinder.EndUpdate();

            }
            else if (e.ClickedItem.ToString() == "検索開始")
            {

                // Resets the message and the listed count before any search runs.
                labelMessage.Text = "";
                this.iListViewListedNumTotal = 0;

                // Only the "SQL" mode runs a search; "CSV" and any other value do nothing.
                if (sCSVOrSQL == "CSV")
                {
                }
                else if (sCSVOrSQL == "SQL")
                {

                    // The list is rebuilt from scratch: columns and rows are cleared and the
                    // binder header is drawn. A folder header is added when the record count for
                    // sTopFolderFull is zero, and then DF_Start_SearchOperationSQLiteAll fills the
                    // rows.
                    bListViewCreateInitial = true;

                    listView.Columns.Clear();
                    listView.Items.Clear();


                    DF_ListView_DisplayBinderHeader(sBinderURL);         // Display HEADER


                    if (dataFile.DF_SQLDataFile_CountRecord(this.sTopFolderFull) == 0)   // 検索対象に　<XxxxDate>テーブルも含める
                    {
                        DF_ListView_DisplayFolderHeader(this.sTopFolderFull);  // Display HEADER
                    }


                    DF_Start_SearchOperationSQLiteAll(this.sTopFolderFull);

                }

            }
            else if (e.ClickedItem.ToString() == "   [DF] フォルダの削除")
            {

            }
            else if (e.ClickedItem.ToString() == "ツリーの第１レベル展開")
            {

                treeViewCabinetBinder.CollapseAll();

                treeViewCabinetBinder.Nodes[0].Expand();      //  10: Cabinet Level no.


            }
            else if (e.ClickedItem.ToString() == "   [DF] 新しいフォルダの作成")
            {

            }
            else if (e.ClickedItem.ToString() == "   [DF] フォルダの編集")
            {

                // Folder editing needs a rule top folder; without one, a warning form is shown
                // instead.
                if (this.sRuleTopFolderNameFull.Length > 0)
                {

                    // Search the top-folder number of the given full pass

                    ReadIni_TopFolder objTopFolder = new ReadIni_TopFolder();


                    string sPasswordConfirm = "";

                    // The management dialog opens only when DF_Check_Password returns true for the
                    // rule top folder.
                    if (this.dataFile.DF_Check_Password(this.sRuleTopFolderNameFull))   // パスワードを入力する
                    {


                        sPasswordConfirm = "PASSWORD-OK";

                    }
                    else
                    {

                        sPasswordConfirm = "PASSWORD-NO";

                    }


                    if (sPasswordConfirm == "PASSWORD-OK")
                    {

                        FormDF_FolderManage objViFmngmt = new FormDF_FolderManage(this.sRuleTopFolderNameFull, this.sRuleName);   // Form-Supply
                        objViFmngmt.ShowDialog();

                    }


                }
                else
                {

                    FormDF_KeywordSet_Warning objVi = new FormDF_KeywordSet_Warning("FOLDER-MANAGE");
                    objVi.ShowDialog();

                }

            }
            else if (e.ClickedItem.ToString() == "指定されたフォルダの全展開")
            {

                // Records the mode, then stores the selected node's children in tnSelectedNodes
                // before DF_TreeView_ExpandNodeOriginal runs. Nothing happens when no node is
                // selected.
                this.sFolderExpandStatus = "Expand-Selected";

                if (treeViewCabinetBinder.SelectedNode != null)
                {

                    if (treeViewCabinetBinder.SelectedNode.Nodes != null)
                    {

                        this.tnSelectedNodes = treeViewCabinetBinder.SelectedNode.Nodes;

                        DF_TreeView_ExpandNodeOriginal();

                    }

                }


            }
            else if (e.ClickedItem.ToString() == "指定されたフォルダの縮小")
            {

                // Collapses only the selected node and stores its children in tnSelectedNodes;
                // with no selection, only the mode is recorded.
                this.sFolderExpandStatus = "Collapse-Selected";

                if (treeViewCabinetBinder.SelectedNode != null)
                {

                    if (treeViewCabinetBinder.SelectedNode.Nodes != null)
                    {

                        this.tnSelectedNodes = treeViewCabinetBinder.SelectedNode.Nodes;

                        treeViewCabinetBinder.SelectedNode.Collapse();

                    }

                }

            }
            else if (e.ClickedItem.ToString() == "プロパティ")
            {

                // The property form opens only when a current folder name is set.
                if (this.sFolderNameCurrent.Length > 0)
                {
                    V2_FormDF_FolderProperty objViDFSrc = new V2_FormDF_FolderProperty(this.sFolderNameCurrent, ""); // Form-Supply
                    objViDFSrc.ShowDialog();

                }

            }
            else if (e.ClickedItem.ToString() == "キャビネット・レベルの展開")
            {

                // Collapses the whole tree, then opens the first root so that one level below it
                // shows.
                treeViewCabinetBinder.CollapseAll();

                treeViewCabinetBinder.Nodes[0].Expand();       // 10: Cabinet Level no.

            }
            else if (e.ClickedItem.ToString() == "バインダー・レベルの展開")
            {

                // Works like the cabinet level but also expands each direct child of the first
                // root, so two levels show.
                treeViewCabinetBinder.CollapseAll();

                treeViewCabinetBinder.Nodes[0].Expand();       // 10: Cabinet Level no.

                foreach (System.Windows.Forms.TreeNode level1Node in treeViewCabinetBinder.Nodes[0].Nodes)
                {
                    level1Node.Expand();
                }


            }
            else if (e.ClickedItem.ToString() == "フォルダ・レベルの展開")
            {

                // Adds one more level by also expanding every grandchild of the first root. Roots
                // after Nodes[0] stay collapsed in all three level commands.
                treeViewCabinetBinder.CollapseAll();

                treeViewCabinetBinder.Nodes[0].Expand();       // 10: Cabinet Level no.

                foreach (System.Windows.Forms.TreeNode level1Node in treeViewCabinetBinder.Nodes[0].Nodes)
                {
                    level1Node.Expand();

                    foreach (System.Windows.Forms.TreeNode level2Node in level1Node.Nodes)
                    {
                            level2Node.Expand();
                    }

                }


            }
            else if (e.ClickedItem.ToString() == "　最新の情報に更新")
            {

                // Any exception from the rebuild, update or redraw ends the command with the
                // interrupted message in labelMessage.
                try
                {

                    // The tree is rebuilt before the node class is checked, so it is refreshed
                    // even when the warning below appears.
                    Create_TreeViewCabinetBinder();

                    // Binder and folder nodes differ only in the first argument passed to
                    // Update_BinderFolder. The list is then redrawn for the current sMainMode, and
                    // any other mode leaves the list as it is.
                    if (sNodeClass == "Binder")
                    {
                            Update_BinderFolder("Binder", "", sTopFolderFull);
                            this.labelMessage.Text = "・　更新が完了しました。";

                            if(sMainMode == "File")
                            {
                                Display_FileList();
                            }
                            else if(sMainMode == "Image")
                            {
                                Display_ImageList();
                            }
                    }
                    else if (sNodeClass == "Folder")
                    {
                            Update_BinderFolder("Folder", "", sTopFolderFull);
                            this.labelMessage.Text = "・　更新が完了しました。";

                            if (sMainMode == "File")
                            {
                                Display_FileList();
                            }
                            else if (sMainMode == "Image")
                            {
                                Display_ImageList();
                            }
                    }
                    else
                    {
                            System.Windows.Forms.MessageBox.Show("「バインダー」、または「フォルダ」を選択してください。");
                    }
                
                }
                catch
                {
                    this.labelMessage.Text = "・　「バインダー」の更新（部分）が中断しました。";
                }

            }
            else if (e.ClickedItem.ToString() == "　フォルダ階層の編集")
            {

                // Opens the hierarchy editor on the current binder and rebuilds the tree only when
                // the dialog sets sCompleted to "COMPLETED".
                FormDF_FolderManage objViFmngmt = new FormDF_FolderManage(this.sBinderURL, this.sBinderName);   // Form-Supply
                objViFmngmt.ShowDialog();

                if (objViFmngmt.sCompleted == "COMPLETED")
                {
                    Create_TreeViewCabinetBinder();     // Create the up-to-the-minute list of the current binder
                }

            }



        }


        /// <summary>
        /// Rebuilds the tree menu on every opening according to sNodeClass. Cabinet nodes get the
        /// expand and collapse commands; binder nodes add properties, refresh and hierarchy
        /// editing; any other node gets the same as binders but without hierarchy editing. Each "-"
        /// entry becomes a separator, and the ImageIndex positions count separators too, so
        /// inserting an entry shifts which item receives which icon. Index 9 is the refresh item in
        /// both longer layouts.
        /// </summary>
        private void DF_TreeView_OpenContextMenu(System.Object sender, CancelEventArgs e)
        {

            this.dataFile.DF_Check_UserIsOwner(sRuleTopFolderNameFull);


            // Cleared first so that items from the previous node class don't remain.
            DFContextMenuStripTree.Items.Clear();

            if (sNodeClass == "Cabinet")
            {

                DFContextMenuStripTree.Items.Add("キャビネット・レベルの展開");
                DFContextMenuStripTree.Items.Add("バインダー・レベルの展開");
                DFContextMenuStripTree.Items.Add("フォルダ・レベルの展開");
                DFContextMenuStripTree.Items.Add("-");
                DFContextMenuStripTree.Items.Add("指定されたフォルダの全展開");
                DFContextMenuStripTree.Items.Add("指定されたフォルダの縮小");
                DFContextMenuStripTree.Items.Add("-");
                DFContextMenuStripTree.Items.Add("メニューを閉じる");

                DFContextMenuStripTree.Items[0].ImageIndex = 9;
                DFContextMenuStripTree.Items[1].ImageIndex = 10;
                DFContextMenuStripTree.Items[2].ImageIndex = 12;
                DFContextMenuStripTree.Items[4].ImageIndex = 15;
                DFContextMenuStripTree.Items[5].ImageIndex = 16;


            }
            else if (sNodeClass == "Binder")
            {

                DFContextMenuStripTree.Items.Add("キャビネット・レベルの展開");
                DFContextMenuStripTree.Items.Add("バインダー・レベルの展開");
                DFContextMenuStripTree.Items.Add("フォルダ・レベルの展開");
                DFContextMenuStripTree.Items.Add("-");
                DFContextMenuStripTree.Items.Add("指定されたフォルダの全展開");
                DFContextMenuStripTree.Items.Add("指定されたフォルダの縮小");
                DFContextMenuStripTree.Items.Add("-");
                DFContextMenuStripTree.Items.Add("プロパティ");
                DFContextMenuStripTree.Items.Add("-");
                DFContextMenuStripTree.Items.Add("　最新の情報に更新");
                DFContextMenuStripTree.Items.Add("　フォルダ階層の編集");
                DFContextMenuStripTree.Items.Add("-");
                DFContextMenuStripTree.Items.Add("メニューを閉じる");

                DFContextMenuStripTree.Items[0].ImageIndex = 9;
                DFContextMenuStripTree.Items[1].ImageIndex = 10;
                DFContextMenuStripTree.Items[2].ImageIndex = 12;
                DFContextMenuStripTree.Items[4].ImageIndex = 15;
                DFContextMenuStripTree.Items[5].ImageIndex = 16;
                DFContextMenuStripTree.Items[9].ImageIndex = 17;

            }
            else
            {

                DFContextMenuStripTree.Items.Add("キャビネット・レベルの展開");
                DFContextMenuStripTree.Items.Add("バインダー・レベルの展開");
                DFContextMenuStripTree.Items.Add("フォルダ・レベルの展開");
                DFContextMenuStripTree.Items.Add("-");
                DFContextMenuStripTree.Items.Add("指定されたフォルダの全展開");
                DFContextMenuStripTree.Items.Add("指定されたフォルダの縮小");
                DFContextMenuStripTree.Items.Add("-");
                DFContextMenuStripTree.Items.Add("プロパティ");
                DFContextMenuStripTree.Items.Add("-");
                DFContextMenuStripTree.Items.Add("　最新の情報に更新");
                DFContextMenuStripTree.Items.Add("-");
                DFContextMenuStripTree.Items.Add("メニューを閉じる");

                DFContextMenuStripTree.Items[0].ImageIndex = 9;
                DFContextMenuStripTree.Items[1].ImageIndex = 10;
                DFContextMenuStripTree.Items[2].ImageIndex = 12;
                DFContextMenuStripTree.Items[4].ImageIndex = 15;
                DFContextMenuStripTree.Items[5].ImageIndex = 16;
                DFContextMenuStripTree.Items[9].ImageIndex = 17;

            }

            // Allows the menu to open once the items are rebuilt.
            e.Cancel = false;

        }


        private void DF_TreeView_NodeClicked(System.Object sender, EventArgs e)      // Left-click ond Binder level
        {
 
        }


          /// <summary>
          /// Hovering selects the node under the pointer, so SelectedNode, which the
          /// selected-folder menu commands read, follows the mouse and not only clicks.
          /// </summary>
          private void DF_NodeMouseHoverEvent(System.Object sender,
                                              TreeNodeMouseHoverEventArgs e)   // For ToopTip Showing
          {


            this.treeViewCabinetBinder.SelectedNode = e.Node;

          }




    }

}
