/*
 * Manages saved image-search settings, picture-box selection, form resizing and copying the result
 * list into thumbnail arrays. DF_SearchTable_Edit opens the search-table dialog and copies the
 * fields it returns into this form. It turns the date strings into numeric codes and, when a top
 * folder is set, starts the search. Saved entries are rows of sSearchNameList, read from and
 * written to a store through ReadIni_SearchTable. Each entry is keyed by its 1-based number as a
 * section name, and a "total" key holds the entry count. The picture-box click handler shares
 * iImageSelected and iImageSelectedStart so that a shift-click can mark a range.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace DF_FileSearch
{
    public partial class V5_FormDF_ImageSearch3 : System.Windows.Forms.Form
    {
        public void DF_SearchTable_Edit(string operation)
        {
            // The dialog receives a file-type flag array of length iFileTypeNumTotal with every
            // flag false. A new bool array already starts false, so the loop only makes that
            // explicit.
            bool[] bFileType = new bool[iFileTypeNumTotal];
            for (int i = 0; i < iFileTypeNumTotal; i++)
            {
                bFileType[i] = false;
            }

            // The dialog is built from the current rule folder, rule name and selection, in
            // "IMAGE" mode, and receives the operation string that also decides below how much of
            // its result is taken over.
            V4_FormDF_SearchTable_Edit formSearchTable = new V4_FormDF_SearchTable_Edit(
                    sRuleTopFolderNameFull, sRuleName, sRuleSelected, "IMAGE", operation);

            // Seeds the dialog with the current search state so it opens pre-filled with the last
            // criteria, target and color.
            formSearchTable.DF_SearchTable_ReceveBack(sSearchFileNameInputRaw, sSearchTableType, sSearchTableWord,
            sSearchTableDateSearch, sSearchTableDateType, sSearchTableDatePeriod, sSearchTableDate1,
            sSearchTableDate2, sSearchTableRuleFolder, sSearchTableData, "", bFileType,
            iSearchTableNumberDays, sSearchTarget, sSearchTableColor);

            // ShowDialog blocks until the dialog closes, so every field read below is the dialog's
            // final state.
            formSearchTable.ShowDialog();

            // Only a "COMPLETED" result changes anything. On any other value, such as a cancelled
            // dialog, the form state stays exactly as it was.
            if (formSearchTable.sComplete == "COMPLETED")		// Search Complete
            {
                bSearchStart = formSearchTable.bSearchStart;

                // The color selection button is hidden while bSearchStart is true and shown
                // otherwise.
                if (bSearchStart == true)
                {
                    buttonColorSelection.Visible = false;
                }
                else
                {
                    buttonColorSelection.Visible = true;
                }

                // In "EDIT" mode only bSearchStart and the button visibility change. The stored
                // criteria stay untouched and no search is started.
                if (operation == "EDIT")
                {
                    return;
                }

                sSearchTarget = formSearchTable.sSearchTarget;

                // Each criterion is first set to a default and then overwritten from the dialog,
                // so the values that remain are the dialog's.
                sSearchTableName = "";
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

                sSearchTableName = formSearchTable.sSearchTableName;
                sSearchTableType = formSearchTable.sSearchTableType;
                sSearchTableWord = formSearchTable.sSearchTableWord;
                sSearchTableColor = formSearchTable.sSearchTableColor;
                sSearchTableDateSearch = formSearchTable.sSearchTableDateSearch;
                sSearchTableDateType = formSearchTable.sSearchTableDateType;
                sSearchTableDatePeriod = formSearchTable.sSearchTableDatePeriod;
                sSearchTableDate1 = formSearchTable.sSearchTableDate1;
                sSearchTableDate2 = formSearchTable.sSearchTableDate2;
                sSearchTableRuleFolder = formSearchTable.sSearchTableRuleFolder;
                sSearchTableData = formSearchTable.sSearchTableData;
                iSearchTableNumberDays = 0;
                iSearchTableNumberDays = formSearchTable.iSearchTableNumberDays;

                // The date strings are parsed as Int32. Text that is not numeric or is out of
                // range falls into the catch and gives 0; for example "123" gives 123 and "abc"
                // gives 0.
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

                // The search option follows the table's combine type, which defaults to "OR" after
                // a reset.
                sSearchOption = sSearchTableType;
                // The file name comes from the dialog's own sSearchTableFileName field rather than
                // from the stored table fields.
                sSearchFileNameInputRaw = formSearchTable.sSearchTableFileName;	// Custom Search File Name
                sSearchWordInputRaw = sSearchTableWord;						// Custom Search Word
                // Copies of the word and color are kept next to the raw inputs, so later code can
                // still reach the values exactly as entered.
                sSearchWordInputRawOriginal = sSearchTableWord;
                sSearchColorInputRaw = sSearchTableColor;						// Custom Search Color
                sSearchColorInputRawOriginal = sSearchTableColor;

                // Any value other than "NONE", including an empty string, turns the date search
                // on.
                if (sSearchTableDateSearch == "NONE")
                {
                    bDateSearch = false;
                }
                else
                {
                    bDateSearch = true;
                }

                // Date types map as CREATION to 0, MODIFICATION to 1 and ACCESS to 2. Any other
                // text falls back to 1, the same code as MODIFICATION.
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
                else
                {
                    iDateSearchType = 1;
                }

                // Periods map as BEFORE 0, AFTER 1, BETWEEN 2, SPECIFIED 3, ONE-WEEK 4 and
                // NUMBER-DAY 5. Unknown text falls back to 1, the same code as AFTER.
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

                // The date search is turned off for this run as well as in the stored string.
                if (operation == "SETUP-CSV")
                {
                    // "SETUP-CSV" also forces the search target to file names, whatever the dialog
                    // returned.
                    sSearchTarget = "FileName";
                    sSearchTableDateSearch = "NONE";
                    bDateSearch = false;
                }

                // A search only runs when a top folder is set. With an empty folder the new
                // criteria are stored, but nothing is searched.
                if (sTopFolderFull.Length > 0)
                {
                    // On the first run the display check is still "NONE", so the tree is built
                    // once. Marking it "FULL" afterwards makes later runs skip the rebuild.
                    if (sDisplayCheckFull == "NONE")
                    {
                        DF_Start_Simple("START-TREE");

                        sDisplayCheckFull = "FULL";
                    }

                    sBackCheck = "SELECTED";
                    labelFolderName.Text = sTopFolderFull;

                    // The image list is cleared before the search starts so that new results are
                    // not mixed with the previous ones.
                    DF_Reset_ImageListTable();

                    DF_Start_SearchOperation();
                }
            }
        }

        void DF_ComboBox_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The cast assumes this handler is attached only to ComboBox controls; any other
            // sender throws InvalidCastException.
            ComboBox combo = (ComboBox)sender;

            // The raw index is kept, including 0 and -1, for other code that reads
            // iSearchNameSelectedIndex.
            iSearchNameSelectedIndex = combo.SelectedIndex;

            // Index 0 never loads anything, and a cleared selection (-1) is also skipped. Item n
            // maps to row n - 1 of sSearchNameList.
            if (iSearchNameSelectedIndex > 0)
            {
                DF_SearchTable_SetSelectedValues(iSearchNameSelectedIndex - 1);

            }
        }

        public void DF_ComboBox_CreateEntries()
        {
            // The stored rows must be loaded before the combo box entries are built, because the
            // entries come from sSearchNameList.
            DF_SearchTable_ReadIniFile();
            DF_ComboBox_IncludeEntries();
        }

        public void DF_SearchTable_ReadIniFile()
        {
            ReadIni_SearchTable readIni = new ReadIni_SearchTable();

            // The entry count is read from the "total" section under field iSearchTableEntryNum +
            // 1, the same slot that DF_SearchTable_UpdateDB writes the count to.
            string sReturn = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, "total",
            iSearchTableEntryNum + 1, "READ", "", sFileImage);

            // An empty result means nothing is stored; sSearchNameList and iSearchNameNumTotal
            // keep their current contents.
            if (sReturn.Length > 0)
            {
                try
                {
                    // If the count is not a valid Int16, the exception hits the empty catch before
                    // the assignment, so the previous count stays. A failure during the loop keeps
                    // the rows read up to that point.
                    iSearchNameNumTotal = Convert.ToInt16(sReturn);

                    if (iSearchNameNumTotal > 0)
                    {
                        for (int iSearchNameNum = 0; iSearchNameNum < iSearchNameNumTotal;
                        iSearchNameNum++)
                        {
                            // The section name is the 1-based entry number, so row 0 is read from
                            // section "1". The third argument selects the field within that entry.
                            sSearchNameList[iSearchNameNum, 0] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 1, "READ", "", sFileImage);
                            sSearchNameList[iSearchNameNum, 1] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 2, "READ", "", sFileImage);
                            sSearchNameList[iSearchNameNum, 2] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 3, "READ", "", sFileImage);
                            sSearchNameList[iSearchNameNum, 3] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 4, "READ", "", sFileImage);
                            sSearchNameList[iSearchNameNum, 4] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 5, "READ", "", sFileImage);
                            sSearchNameList[iSearchNameNum, 5] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 6, "READ", "", sFileImage);
                            sSearchNameList[iSearchNameNum, 6] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 7, "READ", "", sFileImage);
                            sSearchNameList[iSearchNameNum, 7] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 8, "READ", "", sFileImage);
                            sSearchNameList[iSearchNameNum, 8] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 9, "READ", "", sFileImage);
                            sSearchNameList[iSearchNameNum, 9] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), iPictureConnectNumMax, "READ", "", sFileImage);
                            sSearchNameList[iSearchNameNum, iFileTypeNumTotal] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 14, "READ", "", sFileImage);
                        }

                    }

                } // end of try
                catch
                {
                }
            } // end of if (sReturn.Length > 0)
        }

        public void DF_ComboBox_IncludeEntries()
        {
        }

        /// <summary>
        /// Loads row index, which is zero-based, into the current search fields. Columns 0 to 9
        /// hold the name, type, word, date switch, date type, period, both dates, rule folder and
        /// data. sSearchTableColor and iSearchTableNumberDays are neither reset nor loaded here, so
        /// they keep their previous values.
        /// </summary>
        public void DF_SearchTable_SetSelectedValues(int index)
        {
            // The reset runs first, so any field not assigned below keeps the default from
            // DF_SearchTable_Reset.
            DF_SearchTable_Reset();

            sSearchTableName = sSearchNameList[index, 0];
            sSearchTableType = sSearchNameList[index, 1];
            sSearchTableWord = sSearchNameList[index, 2];
            sSearchTableDateSearch = sSearchNameList[index, 3];
            sSearchTableDateType = sSearchNameList[index, 4];
            sSearchTableDatePeriod = sSearchNameList[index, 5];
            sSearchTableDate1 = sSearchNameList[index, 6];
            sSearchTableDate2 = sSearchNameList[index, 7];
            sSearchTableRuleFolder = sSearchNameList[index, 8];
            sSearchTableData = sSearchNameList[index, 9];
        }

        /// <summary>
        /// The defaults line up with the mapping in DF_SearchTable_Edit. "NONE" turns the date
        /// search off, "MODIFICATION" and "AFTER" map to code 1, and "0" parses to 0 for both
        /// dates.
        /// </summary>
        public void DF_SearchTable_Reset()
        {
            sSearchTableName = "";
            sSearchTableType = "OR";
            sSearchTableWord = "";
            sSearchTableDateSearch = "NONE";
            sSearchTableDateType = "MODIFICATION";
            sSearchTableDatePeriod = "AFTER";
            sSearchTableDate1 = "0";
            sSearchTableDate2 = "0";
            sSearchTableRuleFolder = "";
            sSearchTableData = "";
        }

        void DF_ComboBox_ToolTip_Draw(Object sender, DrawToolTipEventArgs e)
        {
        }

        void DF_ComboBox_MouseMove(Object sender, MouseEventArgs e)
        {
        }

        void DF_ComboBox_MouseLeave(Object sender, System.EventArgs e)
        {
        }

        public void DF_ShioriDisplay()
        {
        }

        public void DF_Shiori_AddNew()
        {
            // The stored rows are read first so that iSearchNameNumTotal is current. The new entry
            // then lands after the existing ones, and all rows are written back together.
            DF_SearchTable_Read_FromDB();

            // Add Shiori
            DF_SearchTable_AddNewEntry();
            DF_SearchTable_UpdateDB();
        }

        /// <summary>
        /// Reads only when a ".dfconf" directory exists under the rule top folder. Otherwise the
        /// list and count stay unchanged.
        /// </summary>
        public void DF_SearchTable_Read_FromDB()
        {
            ReadIni_SearchTable readIni = new ReadIni_SearchTable();
            string sShiori = sRuleTopFolderNameFull + "\\.dfconf";

            if (Directory.Exists(sShiori))
            {
                // Uses the same "total" slot as DF_SearchTable_ReadIniFile, but each row here
                // reads fifteen columns, 0 to 14, instead of eleven.
                string sReturn = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, "total",
                 iSearchTableEntryNum + 1, "READ", "", sFileImage);

                if (sReturn.Length > 0)
                {
                    try
                    {
                        // A count that is not numeric throws and is swallowed by the empty catch,
                        // leaving the previous count. An error part way through keeps the rows
                        // already filled.
                        iSearchNameNumTotal = Convert.ToInt16(sReturn);

                        if (iSearchNameNumTotal > 0)
                        {
                            for (int iSearchNameNum = 0; iSearchNameNum < iSearchNameNumTotal;
                            iSearchNameNum++)
                            {
                                // Each row's section is its 1-based entry number as text. The
                                // columns follow the same order that DF_SearchTable_UpdateDB
                                // writes them in.
                                sSearchNameList[iSearchNameNum, 0] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 1, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 1] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 2, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 2] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 3, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 3] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 4, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 4] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 5, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 5] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 6, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 6] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 7, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 7] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 8, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 8] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 9, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 9] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), iPictureConnectNumMax, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, iPictureConnectNumMax] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 11, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 11] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), iFileTypeNumTotal, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, iFileTypeNumTotal] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 13, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 13] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 14, "READ", "", sFileImage);
                                sSearchNameList[iSearchNameNum, 14] = readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), iSearchTableEntryNum, "READ", "", sFileImage);
                            }

                        }

                    } // end of try
                    catch
                    {
                    }
                } // end of if (sReturn.Length > 0)
            } // end of if (Directory.Exists(sShiori) == true)
        }

        /// <summary>
        /// Appends the current search fields as the row at index iSearchNameNumTotal and then
        /// increments the count. The array must have room for that row, or the first assignment
        /// throws IndexOutOfRangeException and the count does not change.
        /// </summary>
        public void DF_SearchTable_AddNewEntry()
        {
            sSearchNameList[iSearchNameNumTotal, 0] = sSearchTableName;
            sSearchNameList[iSearchNameNumTotal, 1] = sSearchTableType;
            sSearchNameList[iSearchNameNumTotal, 2] = sSearchTableWord;
            sSearchNameList[iSearchNameNumTotal, 3] = sSearchTableDateSearch;
            sSearchNameList[iSearchNameNumTotal, 4] = sSearchTableDateType;
            sSearchNameList[iSearchNameNumTotal, 5] = sSearchTableDatePeriod;
            sSearchNameList[iSearchNameNumTotal, 6] = sSearchTableDate1;
            sSearchNameList[iSearchNameNumTotal, 7] = sSearchTableDate2;
            sSearchNameList[iSearchNameNumTotal, 8] = sSearchTableRuleFolder;
            sSearchNameList[iSearchNameNumTotal, 9] = sSearchTableData;
            // The column at iPictureConnectNumMax and column 11 are stored empty. The column at
            // iFileTypeNumTotal holds the day count as text, for example 7 becomes "7".
            sSearchNameList[iSearchNameNumTotal, iPictureConnectNumMax] = "";
            sSearchNameList[iSearchNameNumTotal, 11] = "";
            sSearchNameList[iSearchNameNumTotal, iFileTypeNumTotal] = iSearchTableNumberDays.ToString();
            sSearchNameList[iSearchNameNumTotal, 13] = sSearchTableColor;
            sSearchNameList[iSearchNameNumTotal, 14] = sSearchTarget;

            iSearchNameNumTotal++;
        }

        /// <summary>
        /// Writes every row field by field under its 1-based section name, then writes the count.
        /// Nothing is written unless the ".dfconf" directory exists.
        /// </summary>
        public void DF_SearchTable_UpdateDB()
        {
            ReadIni_SearchTable readIni = new ReadIni_SearchTable();
            string sShiori = sRuleTopFolderNameFull + "\\.dfconf";

            if (Directory.Exists(sShiori))
            {
                for (int iSearchNameNum = 0; iSearchNameNum < iSearchNameNumTotal;
                iSearchNameNum++)
                {
                    // The field numbers and column order here mirror DF_SearchTable_Read_FromDB,
                    // so a row written here reads back into the same columns.
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 1, "WRITE", sSearchNameList[iSearchNameNum, 0], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 2, "WRITE", sSearchNameList[iSearchNameNum, 1], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 3, "WRITE", sSearchNameList[iSearchNameNum, 2], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 4, "WRITE", sSearchNameList[iSearchNameNum, 3], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 5, "WRITE", sSearchNameList[iSearchNameNum, 4], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 6, "WRITE", sSearchNameList[iSearchNameNum, 5], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 7, "WRITE", sSearchNameList[iSearchNameNum, 6], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 8, "WRITE", sSearchNameList[iSearchNameNum, 7], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 9, "WRITE", sSearchNameList[iSearchNameNum, 8], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), iPictureConnectNumMax, "WRITE", sSearchNameList[iSearchNameNum, 9], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 11, "WRITE", sSearchNameList[iSearchNameNum, iPictureConnectNumMax], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), iFileTypeNumTotal, "WRITE", sSearchNameList[iSearchNameNum, 11], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 13, "WRITE", sSearchNameList[iSearchNameNum, iFileTypeNumTotal], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), 14, "WRITE", sSearchNameList[iSearchNameNum, 13], sFileImage);
                    readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (iSearchNameNum + 1).ToString(), iSearchTableEntryNum, "WRITE", sSearchNameList[iSearchNameNum, 14], sFileImage);
                }

                // The count is written after all rows and equals the number of rows just written.
                // For example, three rows give sections "1" to "3" and a "total" of "3".
                readIni.ReadWriteInitFile(sRuleTopFolderNameFull, "total", iSearchTableEntryNum + 1, "WRITE", iSearchNameNumTotal.ToString(), sFileImage);
            } // end of if (Directory.Exists(sShiori) == true)
        }

        /// <summary>
        /// Clears the image list, points sExecFolderName at the application startup folder and
        /// blanks the eight print image paths.
        /// </summary>
        public void DF_Reset_ImageList_and_Display()
        {
            DF_Reset_ImageListTable();

            sExecFolderName = Application.StartupPath;

            sPrintImageNameFull0 = "";
            sPrintImageNameFull1 = "";
            sPrintImageNameFull2 = "";
            sPrintImageNameFull3 = "";
            sPrintImageNameFull4 = "";
            sPrintImageNameFull5 = "";
            sPrintImageNameFull6 = "";
            sPrintImageNameFull7 = "";
        }

        /// <summary>
        /// Finds the clicked box's index in the array for the current display mode and toggles its
        /// selection. With shift held, it also marks a range between the anchor and the click.
        /// </summary>
        public void DF_PictureBox_MouseClick(Object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            Label label = new Label();
            Color color = new Color();

            labelShiori.Text = "";
            // The box's Tag is expected to hold the thumbnail path. It must not be null, since
            // ToString is called on it.
            sThumbnailNameFull = pictureBox.Tag.ToString().Trim();

            // When the display option matches none of the three modes, or the box is not found,
            // iImageSelected keeps its previous value.
            if (sDisplayOption == "All")
            {
                for (int ii = 0; ii < iThumbnailNumAll; ii++)
                {
                    if (pictureBox == pb[ii])
                    {
                        iImageSelected = ii;
                        break;
                    }
                }
            }
            else if (sDisplayOption == "List")
            {
                for (int ii = 0; ii < iThumbnailNumSelected; ii++)
                {
                    if (pictureBox == pbList[ii])
                    {
                        iImageSelected = ii;
                        break;
                    }
                }
            }
            else if (sDisplayOption == "Color")
            {
                for (int ii = 0; ii < iThumbnailNumColor; ii++)
                {
                    if (pictureBox == pbColor[ii])
                    {
                        iImageSelected = ii;
                        break;
                    }
                }
            }

            // PictureBox.Text serves as the selection flag. "Selected" means marked, and clicking
            // a marked box clears it and restores the light background.
            if (pictureBox.Text == "Selected")
            {
                pictureBox.BackColor = Color.FromArgb(250, 250, 250);
                pictureBox.Text = "";

                label.BackColor = Color.FromArgb(250, 250, 250);
                label.ForeColor = color;
            }
            else
            {
                pictureBox.BackColor = Color.FromArgb(192, 192, 255);
                pictureBox.Text = "Selected";

                label.BackColor = Color.Navy;
                label.ForeColor = Color.White;
            }

            // Shift-click: if the anchor is larger than the click, the two values are swapped. For
            // example, anchor 7 and click 3 become start 3 and iImageSelected 7. The loop then
            // marks boxes 3 to 6 in "All" mode only, and iImageSelected is left holding the larger
            // index.
            if (bShiftKeyDown == true)
            {
                if (iImageSelected == -1)
                {
                    // With iImageSelected at -1, the anchor is also set to -1.
                    iImageSelectedStart = iImageSelected;
                }
                else
                {
                    if (iImageSelectedStart > iImageSelected)
                    {
                        int iTemp = iImageSelected;
                        iImageSelected = iImageSelectedStart;
                        iImageSelectedStart = iTemp;
                    }

                    for (int ii = iImageSelectedStart; ii < iImageSelected; ii++)
                    {
                        if (sDisplayOption == "All")
                        {
                            pb[ii].Text = "Selected";
                            pb[ii].BackColor = Color.FromArgb(192, 192, 255);
                        }
                    }
                }
            }
            else
            {
                // A click without shift moves the anchor to the clicked index, which becomes the
                // start of the next shift-range.
                iImageSelectedStart = iImageSelected;
            }

            // Remembers the last clicked box for other handlers.
            pictureBoxSelected = pictureBox;
        }

        /// <summary>
        /// Matches the box against pb up to iFileSelectedNumTM. It maps that position through
        /// iImageListIndexTM to a thumbnail path and converts it to the original image path. If no
        /// box matches, the path stays empty and File.Exists returns false, so the error message is
        /// shown.
        /// </summary>
        public void DF_PictureBox_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            pictureBoxSelected = pictureBox;

            sSelectedImageNameFull = "";

            for (int ii = 0; ii < iFileSelectedNumTM; ii++)
            {
                if (pictureBox == pb[ii])
                {
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[ii]], "THUMBNAIL-ORIGINAL");
                }
            }

            if (File.Exists(sSelectedImageNameFull) == true)
            {
                // The viewer opens at screen size in "IMAGE" mode and blocks until it is closed.
                bImageSize = true;
                sImageSize = "SCREEN";

                V5_FormDF_ImageViewer formImageView = new V5_FormDF_ImageViewer(sSelectedImageNameFull,
                sExecFolderName, sImageSize, "IMAGE", sRuleTopFolderNameFull);
                formImageView.ShowDialog();
            }
            else
            {
                // Shows a modal file-error message saying the selected file does not exist.
                FormDF_Message formMessage = new FormDF_Message("ファイルエラー", "・　選択されたファイルは存在しません。", "MESSAGE");
                formMessage.ShowDialog();
            }
        }

        void G800DF_FormSize_Changed(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shifts controls by the difference between the current and initial form size. For
        /// example, a width going from 800 to 1000 gives iMoveRight 200, so the split container
        /// widens by 200 and both select buttons move 200 to the right.
        /// </summary>
        public void DF_FormSize_Adjust(int fmHeight)
        {
            Point pLocation = new Point();
            Button[] cButton = new Button[6];
            ProgressBar[] pgProgress = new ProgressBar[1];

            cButton[0] = buttonPrint;
            cButton[1] = buttonSlideShow;
            cButton[5] = buttonBack;
            pgProgress[0] = progressBar;

            int ii;
            // Both offsets can be negative when the form is smaller than its initial size, which
            // moves the controls left or up.
            int iMoveRight = iFormWidthCurrent - iFormWidthInitial;
            int iMoveDown = iFormHeightCurrent - iFormHeightInitial;

            for (ii = 0; ii < 1; ii++)
            {
                Point point = pgProgress[ii].Location;
                pLocation.X = point.X;
                point = pgProgress[ii].Location;
                pLocation.Y = point.Y;

                pLocation.X = pLocation.X + iMoveRight;
                pLocation.Y = pLocation.Y + iMoveDown;
            }

            splitContainer.Width = splitContainer.Width + iMoveRight;

            Point pLocationButton = new Point();

            Point point1 = buttonSelectAll.Location;
            pLocationButton.X = point1.X;
            Point point2 = buttonSelectAll.Location;
            pLocationButton.Y = point2.Y;
            pLocationButton.X = pLocationButton.X + iMoveRight;
            // Only the X coordinate changes; each button keeps its own Y.
            buttonSelectAll.Location = pLocationButton;

            Point point3 = buttonSelectNO.Location;
            pLocationButton.X = point3.X;
            pLocationButton.Y = buttonSelectNO.Location.Y;
            pLocationButton.X = pLocationButton.X + iMoveRight;
            buttonSelectNO.Location = pLocationButton;
        }

        /// <summary>
        /// Rebuilds the thumbnail arrays from the current selection. Each full path becomes its
        /// thumbnail path, and the name, date and both index arrays are copied in parallel at the
        /// same position. Every entry is copied, so iFileSelectedNumTM ends equal to
        /// iFileSelectedNum, and each TM array must hold at least that many items.
        /// </summary>
        public void DF_Copy_ImageListAll_ToTM()
        {
            // The count is reset first, so the copy always starts at index 0 and overwrites
            // earlier thumbnail data.
            iFileSelectedNumTM = 0;

            for (int i = 0; i < iFileSelectedNum; i++)
            {
                string sFileTMFull = dataFile.DF_Convert_FileName(sImageListAll[i], "THUMBNAIL");

                sImageListAllTM[iFileSelectedNumTM] = sFileTMFull;
                sImageListNameTM[iFileSelectedNumTM] = sImageListName[i];
                sImageListDateTM[iFileSelectedNumTM] = sImageListDate[i];
                iImageListIndexTM[iFileSelectedNumTM] = iImageListIndex[i];
                iImageListIndexOrgTM[iFileSelectedNumTM] = iImageListIndexOrg[i];

                iFileSelectedNumTM++;
            }
        }
    }
}
