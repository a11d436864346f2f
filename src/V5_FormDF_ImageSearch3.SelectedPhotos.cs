/*
 * Finds, shows and acts on images for a search form. DF_Display_FilesInDB reads each folder's
 * SQLite database, filters rows by name, keyword, colour, extension and date under OR, AND, NOT or
 * NAND, and appends matches to sImageListAll. DF_PictureBox_CreateDisplay can first build missing
 * thumbnails, then copies the list to the TM arrays and gives each entry a box in pb. A box counts
 * as selected when its Text is "Selected". Most other methods walk pb for such boxes, map each
 * back to its original file, and then update notes or colours, open keyword, migration or mail
 * dialogs, or stage files for paste.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing;
using System.Data;
using System.Drawing.Imaging;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Security.Principal;
using System.Threading;
using System.IO.Compression;
using System.Collections.Generic;


namespace DF_FileSearch
{
    public partial class V5_FormDF_ImageSearch3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds one note text to the Explanation field of every selected image's database record.
        /// Box i is matched to list entry iImageListIndexTM[i] in the TM lists, the same pairing
        /// DF_PictureBox_CreateDisplay uses when it gives each list position its own box.
        /// sSelectedImageNameFull is overwritten on each selected pass, so after the call it names
        /// the last selected original. With nothing selected it keeps the value it had when the
        /// note was asked for.
        /// </summary>
        public void DF_PictureBox_ExplanationAll()
        {
            // The new note text is asked for once and then added to every selected image.
            string sExplanation = DF_PictureBox_Explanation(sSelectedImageNameFull, "Multiple");

            int iImageListIndexLocal = 0;

            PictureBox mypb = new PictureBox();

            // The bound is iFileSelectedNumTM, the number of boxes DF_PictureBox_CreateDisplay
            // made. Hidden boxes are included, but their Text is never set to "Selected" in this
            // file, so a hidden box is passed over like any unselected one.
            for (iImageListIndexLocal = 0; iImageListIndexLocal < iFileSelectedNumTM; iImageListIndexLocal++)
            {
                if ((pb[iImageListIndexLocal].Text == "Selected"))
                {
                    mypb = pb[iImageListIndexLocal];

                    sSelectedImageNameFull = "";

                    // Selected boxes hold thumbnails; the database record is keyed by the original
                    // file, so the thumbnail name is converted back first.
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[iImageListIndexLocal]], "THUMBNAIL-ORIGINAL");

                    {
                        // Images with no record in their folder database are passed over without a
                        // message.
                        if (dataFile.DF_SQLDataFile_ReadRecord(sSelectedImageNameFull) == true)
                        {
                            // The note is read from dataFile.sSQLiteDataList at position
                            // iSQLitePositionExplanation. This relies on the successful
                            // DF_SQLDataFile_ReadRecord call just above having loaded that list
                            // for this file, so the read and this line must stay in this order.
                            string sExplanationOld = dataFile.sSQLiteDataList[iSQLitePositionExplanation];

                            // An existing note is kept and the new text follows it after one blank
                            // line; an empty note is just replaced.
                            if ((sExplanationOld.Length > 0))
                            {
                                // For example, an old note "Sunset" and new text "Beach" are
                                // stored as "Sunset\r\n\r\nBeach". Running the method twice with
                                // the same text appends it twice, because nothing checks whether
                                // the text is already present.
                                sExplanationOld = sExplanationOld + "\r\n\r\n" + sExplanation;
                            }
                            else
                            {
                                sExplanationOld = sExplanation;
                            }

                            // The folder of the original picks the database to write to, in the
                            // same way that DF_Display_FilesInDB finds a folder's database from
                            // the folder name alone.
                            string folderName = Path.GetDirectoryName(sSelectedImageNameFull);

                            // The whole Explanation field is replaced with the combined text built
                            // above, so the earlier note survives only because it was read and
                            // prepended first.
                            dataFile.DF_SQLDataFile_UpdateARecord("", folderName, sSelectedImageNameFull, "Explanation", sExplanationOld);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// operation picks one image or all selected ones; kwTarget picks which keyword dialog
        /// opens. The dialog gets the list and the count i of valid entries.
        /// </summary>
        public void DF_PictureBox_KWEdit(string operation, string kwTarget)
        {
            // At most 10000 files can be passed; more selected boxes would overflow the array.
            string[] sImageSelectedNameFullAll = new string[10000];

            // i counts the valid entries handed to the dialog. When operation is neither "Single"
            // nor "Multiple", i stays 0 and the chosen keyword dialog still opens, with an empty
            // list.
            int i = 0;

            {
                // Only a count of exactly one changes anything here. With zero or several selected
                // boxes, sSelectedImageNameFull is left as it was before the call.
                int ic = DF_PictureBox_SelectedNum();

                int iImageListIndexLocal = 0;

                // With exactly one box selected, sSelectedImageNameFull is refreshed from it, so
                // "Single" edits the selected image rather than one chosen earlier.
                if ((ic == 1))
                {
                    for (iImageListIndexLocal = 0; iImageListIndexLocal < iFileSelectedNumTM; iImageListIndexLocal++)
                    {
                        if ((pb[iImageListIndexLocal].Text == "Selected"))
                        {
                            // The selected thumbnail name is turned back into its original file
                            // name, because keyword records belong to the original and not to the
                            // thumbnail.
                            sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[iImageListIndexLocal]], "THUMBNAIL-ORIGINAL");

                            break;
                        }
                    }
                }
            }

            // "Single" sends sSelectedImageNameFull as it stands. When zero or several boxes are
            // selected, that is whatever value was set last, for example by a click or by a loop
            // in another method of this form that overwrites it.
            if ((operation == "Single"))
            {
                sImageSelectedNameFullAll[0] = sSelectedImageNameFull;

                i = 1;
            }
            else if ((operation == "Multiple"))
            {
                int iImageListIndexLocal = 0;

                PictureBox mypb = new PictureBox();

                // Originals are collected in box order. For example, if boxes 2, 5 and 9 are
                // selected, array slots 0, 1 and 2 receive their originals and i ends at 3.
                for (iImageListIndexLocal = 0; iImageListIndexLocal < iFileSelectedNumTM; iImageListIndexLocal++)
                {
                    if ((pb[iImageListIndexLocal].Text == "Selected"))
                    {
                        mypb = pb[iImageListIndexLocal];

                        sImageSelectedNameFullAll[i++] = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[iImageListIndexLocal]], "THUMBNAIL-ORIGINAL");
                    }
                }
            }

            // Both dialogs take the same arguments: the mode, the name array, the rule top folder,
            // the rule name and the count. Any other kwTarget opens no dialog and the gathered
            // list is dropped.
            if ((kwTarget == "SingleKW"))
            {
                FormDF_KeywordEdit sKeyword = new FormDF_KeywordEdit(operation, sImageSelectedNameFullAll, sRuleTopFolderNameFull, sRuleName, i);

                // ShowDialog blocks until the keyword dialog closes, so its edits are complete
                // before this method returns to the caller.
                sKeyword.ShowDialog();
            }
            else if ((kwTarget == "MultipleKW"))
            {
                V3_FormDF_KWMultiple_KWEdit sKeyword = new V3_FormDF_KWMultiple_KWEdit(operation, sImageSelectedNameFullAll, sRuleTopFolderNameFull, sRuleName, i);

                sKeyword.ShowDialog();
            }
        }

        /// <summary>
        /// Works on sThumbnailNames and iThumbnailNumAll rather than the TM lists, and opens the
        /// migration dialog only when migration is enabled and at least one file was gathered.
        /// </summary>
        public void DF_PictureBox_Migration(string operation)
        {
            // i counts the gathered files and is passed to the migration dialog as the number of
            // valid entries in sImageSelectedNameFullAll.
            int i = 0;

            string[] sImageSelectedNameFullAll = new string[10000];

            string[] sImageSelectedNameThumbnailAll = new string[10000];

            if ((operation == "Single"))
            {
                // "Single" takes position 0 of sThumbnailNames, which DF_PictureBox_CreateDisplay
                // fills from the first display entry. That thumbnail name is converted back to its
                // original for the dialog.
                sImageSelectedNameFullAll[0] = dataFile.DF_Convert_FileName(sThumbnailNames[0], "THUMBNAIL-ORIGINAL");

                sImageSelectedNameThumbnailAll[0] = sThumbnailNames[0];

                i = 1;
            }
            else if ((operation == "Multiple"))
            {
                PictureBox mypb = new PictureBox();

                // iThumbnailNumAll is set by DF_PictureBox_CreateDisplay to the number of boxes it
                // built, so pb[ic] and sThumbnailNames[ic] refer to the same display entry.
                for (int ic = 0; ic < iThumbnailNumAll; ic++)
                {
                    if ((pb[ic].Text == "Selected"))
                    {
                        mypb = pb[ic];

                        sImageSelectedNameFullAll[i] = dataFile.DF_Convert_FileName(sThumbnailNames[ic], "THUMBNAIL-ORIGINAL");

                        sImageSelectedNameThumbnailAll[i++] = sThumbnailNames[ic];
                    }
                }
            }

            // sImageMigration must equal "MIGRATION" exactly. Even then, a zero count opens
            // nothing, for example "Multiple" with no box selected or an operation other than the
            // two handled.
            if ((sImageMigration == "MIGRATION"))
            {
                if ((i > 0))
                {
                    // The dialog receives the caller tag "IMAGESEARCH", the originals and the
                    // count i. ShowDialog blocks until the migration dialog is closed.
                    V4_FormDF_MigrationDirect2 sMigration = new V4_FormDF_MigrationDirect2("IMAGESEARCH", sImageSelectedNameFullAll, i);

                    sMigration.ShowDialog();
                }

            }
        }

        /// <summary>
        /// One handler serves two check boxes, told apart by comparing sender with each field by
        /// reference. A box that matches neither field is ignored.
        /// </summary>
        private void DF_CheckBox_Clicked(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if a control other than a CheckBox raises this
            // event, so the handler must only be attached to check boxes.
            System.Windows.Forms.CheckBox cb = (System.Windows.Forms.CheckBox)sender;

            if ((cb == checkBoxFullScreen))
            {
                if ((checkBoxFullScreen.Checked == true))
                {
                    // Maximized and Normal follow the box state directly, so unchecking always
                    // returns the form to its normal size rather than to a remembered state.
                    this.WindowState = FormWindowState.Maximized;
                }
                else if ((checkBoxFullScreen.Checked == false))
                {
                    this.WindowState = FormWindowState.Normal;
                }
            }
            else if ((cb == checkBoxDisplayAll))
            {
                if ((checkBoxDisplayAll.Checked == true))
                {
                    // DF_Display_FilesInDB reads bDisplayAllSubfolders when it decides whether to
                    // recurse. A change here therefore takes effect on the next search, not on the
                    // results already shown.
                    bDisplayAllSubfolders = true;
                }
                else if ((checkBoxDisplayAll.Checked == false))
                {
                    bDisplayAllSubfolders = false;
                }
            }
        }

        /// <summary>
        /// Remembers the selected originals as name and folder pairs for a later paste, and also
        /// puts them on the clipboard as a file drop list so other programs can paste them.
        /// </summary>
        public void DF_PictureBox_RetrieveSelectedFiles()
        {
            // i indexes the rows of sCutAndPasteFileName and ends as the number of staged files,
            // which DF_PictureBox_CopyFiles later reads through iCutAndPasteLen.
            int i = 0;

            int iImageListIndexLocal = 0;

            System.Collections.Specialized.StringCollection ic = new System.Collections.Specialized.StringCollection();

            for (iImageListIndexLocal = 0; iImageListIndexLocal < iFileSelectedNumTM; iImageListIndexLocal++)
            {
                if ((pb[iImageListIndexLocal].Text == "Selected"))
                {
                    sSelectedImageNameFull = "";

                    // The clipboard and the paste list need the original files, so each selected
                    // thumbnail path is converted back to its original before it is split.
                    sSelectedImageNameFull = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[iImageListIndexLocal]], "THUMBNAIL-ORIGINAL");

                    string fileName = Path.GetFileName(sSelectedImageNameFull);

                    string folderName = Path.GetDirectoryName(sSelectedImageNameFull);

                    // The path is split into name and folder. For example, D:\Photos\Trip\a.jpg
                    // becomes [i,0] = "a.jpg" and [i,1] = "D:\Photos\Trip".
                    // DF_PictureBox_CopyFiles joins them again with a backslash.
                    sCutAndPasteFileName[i, 0] = fileName;

                    sCutAndPasteFileName[i, 1] = folderName;

                    // The same full original path goes into the file drop list, so the clipboard
                    // and the internal paste list name the same files in the same order.
                    ic.Add(sSelectedImageNameFull);

                    ++i;
                }
            }

            // The length is stored even when it is zero. A run with nothing selected therefore
            // clears the previous paste list for DF_PictureBox_CopyFiles, while the clipboard
            // keeps its old content.
            iCutAndPasteLen = i;

            // The clipboard refuses an empty file drop list, so with nothing selected it is left
            // as it was.
            if ((i > 0))
            {
                System.Windows.Forms.Clipboard.SetFileDropList(ic);
            }
        }

        /// <summary>
        /// Returns the result of the last file handled only, not whether all succeeded; a file that
        /// already exists at the target is never overwritten.
        /// </summary>
        public bool DF_PictureBox_CopyFiles()
        {
            // b1 holds the outcome of the most recent file handled and is what the method returns.
            // b2 records whether the paste target folder exists.
            bool b1 = false;
            bool b2 = false;
            string sInputImageFileNameFull = "";
            string sOutputFileImageNameFull = "";

            // sTopFolderFull is the paste target. When it does not exist, a message is shown and
            // no file is touched, so the method returns false.
            if ((System.IO.Directory.Exists(sTopFolderFull) == true))
            {
                b2 = true;
            }
            else
            {
                FormDF_Message sForm3 = new FormDF_Message("コピー/切り取り", "・　選択されたフォルダは存在しません。", "MESSAGE");
                sForm3.ShowDialog();

                b2 = false;
            }

            if ((b2 == true))
            {
                sInputImageFileNameFull = "";
                sOutputFileImageNameFull = "";

                // The bar rises by one per file from 1 and wraps to 0 once past 99. Batches longer
                // than 100 files therefore never exceed the Maximum of 100.
                progressBar.Minimum = 0;
                progressBar.Maximum = 100;
                progressBar.Value = 1;

                for (int i = 0; i < iCutAndPasteLen; i++)
                {
                    // Source and target share the file name and differ only in folder. Pasting
                    // into the same folder a file came from makes the target equal the source.
                    // Since that file exists, it is refused with the name-taken message.
                    sInputImageFileNameFull = sCutAndPasteFileName[i, 1] + "\\" + sCutAndPasteFileName[i, 0];
                    sOutputFileImageNameFull = (sTopFolderFull + "\\" + sCutAndPasteFileName[i, 0]);

                    // The source must exist and the target must not; otherwise the file is
                    // skipped, with a message only when the target name is taken.
                    if (((System.IO.File.Exists(sInputImageFileNameFull) == true)
                    && (System.IO.File.Exists(sOutputFileImageNameFull) == false)))
                    {
                        // COPY and DELETE both call the same paste routine here, so any difference
                        // between copy and cut lies inside DF_FilePasteOperation.
                        if ((sCopyDelete == "COPY"))
                        {
                            try
                            {
                                // Any exception from the paste routine is swallowed and only sets
                                // b1 to false, so the loop goes on with the next staged file.
                                DF_FilePasteOperation(sInputImageFileNameFull, sOutputFileImageNameFull);

                                b1 = true;
                            }
                            catch
                            {
                                b1 = false;
                            }
                        }
                        else if ((sCopyDelete == "DELETE"))
                        {
                            try
                            {
                                DF_FilePasteOperation(sInputImageFileNameFull, sOutputFileImageNameFull);

                                b1 = true;
                            }
                            catch
                            {
                                b1 = false;
                            }
                        }

                        if (progressBar.Value > 99)
                        {
                            progressBar.Value = 0;
                        }
                        else
                        {
                            progressBar.Value = (progressBar.Value + 1);
                        }
                    }
                    else
                    {
                        // A missing source file gives no message at all. Only a taken target name
                        // is reported, and either way b1 becomes false for this entry.
                        if (File.Exists(sOutputFileImageNameFull) == true)
                        {
                            MessageBox.Show("[DF]  すでに同じ名前のファイルが存在します。\r\n\r\n「名前を付けて保存」を使用してください。");
                        }

                        b1 = false;
                    }
                }

                // The bar is cleared after the loop so that it does not show a leftover value once
                // the paste is complete.
                progressBar.Value = 0;
            }

            return b1;
        }

        /// <summary>
        /// Disposes the boxes in use and resets the count; the pb array itself stays.
        /// </summary>
        public void DF_PictureBox_ClearDisplay()
        {
            progressBar.Minimum = 0;
            // The maximum includes iPictureConnectNumMax so the counter, which can climb by two
            // per box, stays in range for small counts.
            progressBar.Maximum = (iPictureDisplayed + iPictureConnectNumMax);
            progressBar.Value = 1;

            // Boxes 0 to iPictureDisplayed-1 are disposed, so pb must still hold those boxes. Each
            // disposed box stays in the array until the array is replaced.
            for (int ic = 0; ic < iPictureDisplayed; ic++)
            {
                pb[ic].Dispose();

                progressBar.Value = (progressBar.Value + 1);

                // Tracing iPictureDisplayed = 10 from a start of 1: the value becomes 3, 5, 7, 9,
                // then reaches 10 and is reset to 0, and then climbs 2, 4 and so on. It never
                // passes iPictureDisplayed, which the Maximum set above covers.
                if ((progressBar.Value < iPictureDisplayed))
                {
                    progressBar.Value = (progressBar.Value + 1);
                }
                else
                {
                    progressBar.Value = 0;
                }
            }

            // With the count at zero, a second call disposes nothing and only resets the bar.
            iPictureDisplayed = 0;

            progressBar.Value = 0;
        }

        /// <summary>
        /// Reads the colour tag from the file's CSV entry; the trimmed text is turned into a Color
        /// by DF_COLOR_GetColorRGB.
        /// </summary>
        public Color DF_COLOR_CheckCSVFile(string imageFileName)
        {
            Color Color0; Color0 = new Color();

            // The $COLOR$ entry of this file's CSV data is read with an empty value argument,
            // since nothing is written in READ mode.
            string sCSVColor = dataFile.DF_ReadWriteCSVFile_Component(imageFileName, "READ", "$COLOR$", "");

            // Spaces or line ends around the stored value would otherwise reach
            // DF_COLOR_GetColorRGB and could make the lookup differ from the bare colour text.
            sCSVColor = sCSVColor.Trim();

            Color0 = dataFile.DF_COLOR_GetColorRGB(sCSVColor);

            return Color0;
        }

        public void DF_Identify_SelectedImages()
        {
            int iGetImageIDLocal = 0;

            for (iGetImageIDLocal = 0; iGetImageIDLocal < iFileSelectedNumTM; iGetImageIDLocal++)
            {
                if ((pb[iGetImageIDLocal].Text == "Selected"))
                {
                    string sImageIDLocal = sImageListAll[iGetImageIDLocal];
                }
            }
        }

        /// <summary>
        /// Uses sImageListAll by box position, not the TM lists; failures on single files are
        /// ignored so the rest are still updated.
        /// </summary>
        public void DF_PictureBox_UpdateImageColor(string colorSelection)
        {
            int iImageListIndexLocal = 0;

            for (iImageListIndexLocal = 0; iImageListIndexLocal < iFileSelectedNumTM; iImageListIndexLocal++)
            {
                if ((pb[iImageListIndexLocal].Text == "Selected"))
                {
                    try
                    {
                        // sImageListAll holds full original paths as built by
                        // DF_Display_FilesInDB, so no thumbnail-to-original conversion is done
                        // before the update.
                        string sImageIDLocal = sImageListAll[iImageListIndexLocal];

                        string folderName = Path.GetDirectoryName(sImageIDLocal);

                        // Only the Color field of the record is replaced. The try around each file
                        // lets a failing update be dropped while the loop continues with the next
                        // box.
                        dataFile.DF_SQLDataFile_UpdateARecord("", folderName, sImageIDLocal, "Color", colorSelection);
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// A non-empty name updates that one file; an empty name updates every selected box of the
        /// current display mode, whose boxes carry the thumbnail path in Tag.
        /// </summary>
        public void DF_PictureBox_UpdateImageColor(string fileNameFull, string colorSelection)
        {
            // fileNameFull must not be null, since reading Length on null throws before any branch
            // is chosen. An empty string selects the bulk path.
            if ((fileNameFull.Length > 0))
            {
                string folderName = Path.GetDirectoryName(fileNameFull);

                dataFile.DF_SQLDataFile_UpdateARecord("", folderName, fileNameFull, "Color", colorSelection);

            }
            else if ((sDisplayOption == "All"))
            {
                for (int iImageListIndexLocal = 0; iImageListIndexLocal < iThumbnailNumAll; iImageListIndexLocal++)
                {
                    if ((pb[iImageListIndexLocal].Text == "Selected"))
                    {
                        PictureBox mypb = pb[iImageListIndexLocal];

                        // Tag is trimmed before conversion because the box path is matched as text
                        // when it is turned back into the original file name.
                        string sPictureFileName = (string)(pb[iImageListIndexLocal].Tag.ToString().Trim());

                        string sPictureFileNameOriginal = dataFile.DF_Convert_FileName(sPictureFileName, "THUMBNAIL-ORIGINAL");

                        string folderName = Path.GetDirectoryName(sPictureFileNameOriginal);

                        dataFile.DF_SQLDataFile_UpdateARecord("", folderName, sPictureFileNameOriginal, "Color", colorSelection);
                    }
                }
            }
            else if ((sDisplayOption == "List"))
            {
                // The List branch repeats the All branch step for step, reading pbList and its own
                // count instead.
                for (int iImageListIndexLocal = 0; iImageListIndexLocal < iThumbnailNumSelected; iImageListIndexLocal++)
                {
                    if ((pbList[iImageListIndexLocal].Text == "Selected"))
                    {
                        PictureBox mypb = pbList[iImageListIndexLocal];

                        string sPictureFileName = (string)(pbList[iImageListIndexLocal].Tag.ToString().Trim());

                        string sPictureFileNameOriginal = dataFile.DF_Convert_FileName(sPictureFileName, "THUMBNAIL-ORIGINAL");

                        string folderName = Path.GetDirectoryName(sPictureFileNameOriginal);

                        dataFile.DF_SQLDataFile_UpdateARecord("", folderName, sPictureFileNameOriginal, "Color", colorSelection);
                    }
                }
            }
            else if ((sDisplayOption == "Color"))
            {
                // The Color branch does the same over pbColor, so any change to the update steps
                // has to be made in all three loops.
                for (int iImageListIndexLocal = 0; iImageListIndexLocal < iThumbnailNumColor; iImageListIndexLocal++)
                {
                    if ((pbColor[iImageListIndexLocal].Text == "Selected"))
                    {
                        PictureBox mypb = pbColor[iImageListIndexLocal];

                        string sPictureFileName = (string)(pbColor[iImageListIndexLocal].Tag.ToString().Trim());

                        string sPictureFileNameOriginal = dataFile.DF_Convert_FileName(sPictureFileName, "THUMBNAIL-ORIGINAL");

                        string folderName = Path.GetDirectoryName(sPictureFileNameOriginal);

                        dataFile.DF_SQLDataFile_UpdateARecord("", folderName, sPictureFileNameOriginal, "Color", colorSelection);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the send list from the selected boxes; the original and thumbnail names share the
        /// same index and iImageListSelectedNum counts them.
        /// </summary>
        public void DF_ImageListSelected_Create()
        {
            PictureBox mypb = new PictureBox();
            int iImageListIndexLocal = 0;

            // The count is reset first, so each call rebuilds the send list from the current
            // selection instead of adding to an earlier one.
            iImageListSelectedNum = 0;

            for (iImageListIndexLocal = 0; iImageListIndexLocal < iFileSelectedNumTM; iImageListIndexLocal++)
            {
                if ((pb[iImageListIndexLocal].Text == "Selected"))
                {
                    mypb = pb[iImageListIndexLocal];

                    // The original goes into sImageListSelected and the thumbnail path into
                    // sImageListSelectedTM at the same index. For example, two selected boxes fill
                    // slots 0 and 1 of both arrays and leave the count at 2.
                    sImageListSelected[iImageListSelectedNum] = dataFile.DF_Convert_FileName(sImageListAllTM[iImageListIndexTM[iImageListIndexLocal]], "THUMBNAIL-ORIGINAL");

                    sImageListSelectedTM[iImageListSelectedNum] = sImageListAllTM[iImageListIndexTM[iImageListIndexLocal]];

                    iImageListSelectedNum += 1;
                }
            }
        }

        /// <summary>
        /// Does nothing unless DF_ImageListSelected_Create found at least one selected file.
        /// </summary>
        public void DF_Attachement_PrepareSend()
        {
            // The mail dialogs are opened with these two arrays and this count, so
            // DF_ImageListSelected_Create must run just before this call for the send list to
            // match the current selection.
            if ((iImageListSelectedNum > 0))
            {
                V2_FormDF_MailServerSelection serverSelected = new V2_FormDF_MailServerSelection();

                // The server choice is read from sSelection after the selection dialog closes.
                // Only "BACK", "OUTLOOK" and "SMTP" are handled; any other value ends the method
                // without action.
                serverSelected.ShowDialog();

                if ((serverSelected.sSelection == "BACK"))
                {
                    return;
                }
                else if ((serverSelected.sSelection == "OUTLOOK"))
                {
                    // bAddressSelection is read from the closed selection dialog and passed on, so
                    // the address choice made there reaches the mail setup form.
                    bool bAddressSelection = serverSelected.bAddressSelection;

                    string messsage1 = "添付ファイルの送信";
                    string message2 = "Outlook のデーターを検索します。";
                    string message3 = "データーを準備中です　・・・" + "\r\n" + "\r\n" + "（時間がかかる場合があります。）";

                    FormDF_Message sForm3 = new FormDF_Message(messsage1, message2, "RULE-REGISTER-BROWSER", message3);
                    // Shown modeless with DoEvents so the wait message is painted before the
                    // Outlook setup, which can take time, begins.
                    sForm3.Show();

                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(1);

                    try
                    {
                        V2_FormDF_MailSetup sForm1 = new V2_FormDF_MailSetup(serverSelected.sSelection, sImageListSelected, sImageListSelectedTM, iImageListSelectedNum, bAddressSelection, sRuleTopFolderNameFull);

                        // The wait form stays open while the Outlook setup dialog is shown
                        // modally, and it is closed only after that dialog returns.
                        sForm1.ShowDialog();

                        sForm3.Close();
                    }
                    catch
                    {
                        // If the setup form throws, the wait form is closed inside its own try, so
                        // a failing Close cannot hide the Outlook message that follows.
                        try
                        {
                            sForm3.Close();
                        }
                        catch
                        {

                        }

                        MessageBox.Show("[DF]  Outlookが正しくセットアップされていません。");
                    }
                }
                else if ((serverSelected.sSelection == "SMTP"))
                {
                    bool bAddressSelection = serverSelected.bAddressSelection;

                    // The SMTP path shows no wait form and has no catch, so an exception from the
                    // SMTP setup form reaches the caller.
                    V2_FormDF_MailSetupSMTP sForm1 = new V2_FormDF_MailSetupSMTP(serverSelected.sSelection, sImageListSelected, sImageListSelectedTM, iImageListSelectedNum, bAddressSelection, sRuleTopFolderNameFull);

                    sForm1.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Appends the pictures of one folder's database that pass the current filters, then
        /// recurses into subfolders when that option is on.
        /// </summary>
        public void DF_Display_FilesInDB(string folderName)
        {
            // Every call, including each recursive call for a subfolder, resets the bar to 1 out
            // of 100.
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            progressBar.Value = 1;

            // A folder that does not exist adds nothing, and its subfolders are not searched
            // either, because the recursion sits inside this test.
            if ((System.IO.Directory.Exists(folderName) == true))
            {
                {
                    // sFileName is the path of this folder's database file. When that file is
                    // missing no rows are read, but subfolders are still searched below.
                    String sFileName = dataFile.DF_SQLDataFile_GetName("", folderName);

                    if ((System.IO.File.Exists(sFileName) == true))
                    {
                        // The connection string is just the database path, for example Data
                        // Source=D:\Photos\db-file. Only the file name is set, and no other
                        // connection options.
                        string connectionString = String.Format("Data Source={0}", sFileName);

                        try
                        {
                            // The using blocks close the connection and dispose the command when
                            // the block ends, whether reading completes or an exception leaves it
                            // early.
                            using (SQLiteConnection m_dbConnection = new SQLiteConnection(connectionString))
                            {
                                using (SQLiteCommand m_sqlCmd = m_dbConnection.CreateCommand())
                                {
                                    try
                                    {
                                        // A database that cannot be opened, or that has no
                                        // FileInfo table, throws here or at ExecuteReader. The
                                        // catch below swallows it, so this folder adds no rows
                                        // while its subfolders are still searched.
                                        m_dbConnection.Open();

                                        // Only an order string made of word characters, spaces,
                                        // commas, dots and square brackets is spliced into the SQL
                                        // text; anything else, or null, falls back to ordering by
                                        // rowid, so a sort expression with parentheses or quotes
                                        // silently becomes rowid order.
                                        string sDisplayOrderSafe = ((sDisplayOrder != null) && Regex.IsMatch(sDisplayOrder, @"^[\w\s,\.\[\]]+$")) ? sDisplayOrder : "rowid";

                                        // ORDER BY cannot take a bound parameter, which is why the
                                        // order string is concatenated here and checked by the
                                        // pattern above.
                                        m_sqlCmd.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrderSafe + " ";

                                        SQLiteDataReader sqlReader = m_sqlCmd.ExecuteReader();

                                        // Rows are appended to the result list in the order given
                                        // by the ORDER BY clause, so that order is kept in the
                                        // display.
                                        while (sqlReader.Read())
                                        {
                                            // The per-row try turns any failure in a row, such as
                                            // a bad number or an index past the result array, into
                                            // dropping that row alone.
                                            try
                                            {
                                                {
                                                    bool bSelected = false;

                                                    // Column 2 holds the file name relative to the
                                                    // folder; the full path is built from the
                                                    // folderName argument, so in recursive calls a name
                                                    // is joined to the subfolder being read.
                                                    string sFileName1 = (string)(sqlReader.GetValue(2).ToString());

                                                    String sFileNameFull = folderName + "\\" + (String)(sqlReader.GetValue(2).ToString());

                                                    // Column 68 is read as a date number; a non-numeric
                                                    // value makes ToInt64 throw, and the per-row catch
                                                    // then skips the whole row.
                                                    string sPictureDate = (string)(sqlReader.GetValue(68).ToString().Trim());
                                                    string sPictureTime = (string)(sqlReader.GetValue(iSQLitePositionMigrationTime).ToString().Trim());

                                                    string dateTime = sPictureDate + " " + sPictureTime;

                                                    long lPictureCreationDate = 0;

                                                    // An empty column-68 value leaves
                                                    // lPictureCreationDate at 0. Under date type 2, such
                                                    // a row then passes an on-or-before test (case 0)
                                                    // and fails an on-or-after test (case 1).
                                                    if ((sPictureDate.Length > 0))
                                                    {
                                                        lPictureCreationDate = System.Convert.ToInt64(sPictureDate);
                                                    }

                                                    string sPictureDate1 = sqlReader.GetValue(iSQLitePositionPictureDate).ToString().Trim();

                                                    if ((sPictureDate1.Length > 0))
                                                    {
                                                        // The result is discarded, so this conversion only
                                                        // acts as a check: a non-numeric picture date throws
                                                        // and the row is dropped by the catch below.
                                                        System.Convert.ToInt64(sPictureDate1);
                                                    }

                                                    // The name is taken again from the full path. If
                                                    // column 2 held "sub\a.jpg", the name tested and
                                                    // stored becomes "a.jpg".
                                                    sFileName1 = Path.GetFileName(sFileNameFull);

                                                    // Rows that DF_Check_PictureFile rejects are skipped
                                                    // entirely. They are neither filtered nor listed,
                                                    // and they do not move the progress bar.
                                                    if ((dataFile.DF_Check_PictureFile((string)(sFileName1)) == true))
                                                    {
                                                        // When no search has been started every picture row
                                                        // is selected; the filters below run only when
                                                        // bSearchStart is true.
                                                        if (bSearchStart == true)
                                                        {
                                                            // All keyword, note, camera and table columns are
                                                            // joined with no separator, so a search word can
                                                            // match across the end of one column and the start
                                                            // of the next.
                                                            string sKWMerged = (string)(sqlReader.GetValue(iSQLitePositionKWS1).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWS2).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWS3).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWS4).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWS5).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWS6).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKeyInput).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionTag).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionExplanation).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionCameraMaker).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionCameraType).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWMTableName).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWM1).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWM2).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWM3).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWM4).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWM5).ToString())
                                                            + (String)(sqlReader.GetValue(iSQLitePositionKWM6).ToString());

                                                            string sColor = (string)(sqlReader.GetValue(8).ToString());

                                                            String sExtension = Path.GetExtension(sFileName1);
                                                            // The raw extension, for example ".JPG", is passed
                                                            // through DFGetFileExtension with 1 before
                                                            // DFCheckFileExtension, so the check sees the
                                                            // normalised form.
                                                            sExtension = DFGetFileExtension(sExtension, 1);

                                                            // A row whose file is gone from disk is never
                                                            // selected, even under NOT or NAND.
                                                            if ((System.IO.File.Exists(sFileNameFull) == true))
                                                            {
                                                                // The search words and colours are re-parsed for
                                                                // every row; the counts fix how many entries of
                                                                // sSearchFileNameInput, sSearchWordInput and
                                                                // sSearchColorInput are valid.
                                                                int iSearchFileNameNum = DFReadSearchWordColorLine("FileName", sSearchFileNameInputRaw);

                                                                int iSearchWordNum = DFReadSearchWordColorLine("KW", sSearchWordInputRaw);

                                                                int iSearchColorNum = DFReadSearchWordColorLine("COLOR", sSearchColorInputRaw);

                                                                // Five flags, one per criterion, are combined by
                                                                // sSearchOption below. Each row starts them afresh,
                                                                // so no result carries over between rows.
                                                                bool bTargetSearching = false;
                                                                bool bExtensionSearching = false;
                                                                bool bSearchWord = false;
                                                                bool bSearchColor = false;
                                                                bool bDateSearching = false;

                                                                // OR and NOT start every criterion at false so an
                                                                // unused criterion neither adds nor removes a match;
                                                                // AND and NAND start them at true so an unused
                                                                // criterion never blocks one.
                                                                if ((sSearchOption == "OR")
                                                                || (sSearchOption == "NOT"))
                                                                {
                                                                    bTargetSearching = false;
                                                                    bExtensionSearching = false;
                                                                    bSearchWord = false;
                                                                    bSearchColor = false;
                                                                    bDateSearching = false;
                                                                }
                                                                else
                                                                {
                                                                    bTargetSearching = true;
                                                                    bExtensionSearching = true;
                                                                    bSearchWord = true;
                                                                    bSearchColor = true;
                                                                    bDateSearching = true;
                                                                }

                                                                // A matching extension only raises the flag; a
                                                                // non-matching one leaves the start value, so under
                                                                // AND and NAND an extension outside the list does
                                                                // not exclude the file. With every type allowed the
                                                                // flag is left alone, as the file window does, so OR
                                                                // does not select every photo.
                                                                if ((bFileTypeAll != true) && (DFCheckFileExtension(sExtension) == true))
                                                                {
                                                                    bExtensionSearching = true;
                                                                }

                                                                // sSearchTarget picks whether the file name or the
                                                                // merged keyword text is tested. Any other value
                                                                // runs neither test, and both flags keep their start
                                                                // values.
                                                                if ((sSearchTarget == "FileName"))
                                                                {
                                                                    bool bMatch = false;

                                                                    if ((sSearchFileNameInputRaw.Length > 0))
                                                                    {
                                                                        // Under AND and NAND the loop stops at the first
                                                                        // word that is missing, so bMatch ends true only
                                                                        // when every word is found; under OR and NOT it
                                                                        // stops at the first word found.
                                                                        for (int iIndex = 0; iIndex < iSearchFileNameNum; iIndex++)
                                                                        {
                                                                            // Contains is an ordinal, case-sensitive test. Under
                                                                            // AND, the words "sea" and "sun" give a match for
                                                                            // "sea_sun.jpg" but not for "Sea_sun.jpg", where
                                                                            // "sea" is missing. Under OR, "sun" alone is enough
                                                                            // for a match.
                                                                            if ((sFileName1.Contains(sSearchFileNameInput[iIndex]) == true))
                                                                            {
                                                                                bMatch = true;

                                                                                if ((sSearchOption == "AND")
                                                                                    || (sSearchOption == "NAND"))
                                                                                {

                                                                                }
                                                                                else
                                                                                {
                                                                                    break;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                bMatch = false;

                                                                                if ((sSearchOption == "AND")
                                                                                    || (sSearchOption == "NAND"))
                                                                                {
                                                                                    break;
                                                                                }
                                                                            }
                                                                        }

                                                                        // Under NOT, a true flag later removes the file. So
                                                                        // a file-name hit selects a file under OR and
                                                                        // excludes it under NOT.
                                                                        if ((bMatch == true))
                                                                        {
                                                                            bTargetSearching = true;
                                                                        }
                                                                        else
                                                                        {
                                                                            bTargetSearching = false;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // With no search words, NAND forces this criterion
                                                                        // true; under the other options it keeps its start
                                                                        // value.
                                                                        if ((sSearchOption == "NAND"))
                                                                        {
                                                                            bTargetSearching = true;
                                                                        }
                                                                    }

                                                                }

                                                                if ((sSearchTarget == "KW"))
                                                                {
                                                                    bool bMatch = false;

                                                                    if ((sSearchWordInputRaw.Length > 0))
                                                                    {
                                                                        // For example, under AND the words "cat" and "red"
                                                                        // both have to appear somewhere in the merged column
                                                                        // text, or bSearchWord ends false.
                                                                        for (int iIndex = 0; iIndex < iSearchWordNum; iIndex++)
                                                                        {
                                                                            // The keyword test mirrors the file-name test; only
                                                                            // one of the two runs, chosen by sSearchTarget, and
                                                                            // the other keeps its start value.
                                                                            if ((sKWMerged.Contains(sSearchWordInput[iIndex]) == true))
                                                                            {
                                                                                bMatch = true;

                                                                                if ((sSearchOption == "AND")
                                                                                    || (sSearchOption == "NAND"))
                                                                                {

                                                                                }
                                                                                else
                                                                                {
                                                                                    break;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                bMatch = false;

                                                                                if ((sSearchOption == "AND")
                                                                                    || (sSearchOption == "NAND"))
                                                                                {
                                                                                    break;
                                                                                }
                                                                            }
                                                                        }

                                                                        if ((bMatch == true))
                                                                        {
                                                                            bSearchWord = true;
                                                                        }
                                                                        else
                                                                        {
                                                                            bSearchWord = false;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // As with the file-name test, NAND with no keywords
                                                                        // forces bSearchWord true, so the empty criterion
                                                                        // cannot by itself make NAND select the file.
                                                                        if ((sSearchOption == "NAND"))
                                                                        {
                                                                            bSearchWord = true;
                                                                        }
                                                                    }
                                                                }

                                                                if ((sSearchColorInputRaw.Length > 0))
                                                                {
                                                                    // Colour matches exactly on column 8 against any
                                                                    // listed colour; with no colours given the flag
                                                                    // keeps its start value.
                                                                    for (int iIndex = 0; iIndex < iSearchColorNum; iIndex++)
                                                                    {
                                                                        // The test is exact string equality. With colours
                                                                        // "Red" and "Blue" listed, a stored "red" or "Red "
                                                                        // fails, while a stored "Blue" sets the flag and
                                                                        // stops the loop.
                                                                        if ((sqlReader.GetValue(8).ToString() == sSearchColorInput[iIndex]))
                                                                        {
                                                                            bSearchColor = true;
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            bSearchColor = false;
                                                                        }
                                                                    }
                                                                }

                                                                // When date search is off, bDateSearching keeps its
                                                                // start value: false under OR and NOT, true under
                                                                // AND and NAND.
                                                                if ((bDateSearch == true))
                                                                {
                                                                    long lDateType = 0;

                                                                    // GetCreationTime and GetLastWriteTime return local
                                                                    // times, so the packed day is the local calendar day
                                                                    // of the file system stamp.
                                                                    DateTime creationTime = System.IO.File.GetCreationTime(sFileNameFull);

                                                                    // The date is packed as yyyymmdd, e.g. 14 March 2021
                                                                    // gives 2021*10000 + 3*100 + 14 = 20210314, so plain
                                                                    // number comparison orders dates correctly.
                                                                    long iPictureCreationDate = creationTime.Year * 10000 + creationTime.Month * 100 + creationTime.Day;

                                                                    DateTime lastWriteTime = System.IO.File.GetLastWriteTime(sFileNameFull);

                                                                    long iPictureChangeDate = lastWriteTime.Year * 10000 + lastWriteTime.Month * 100 + lastWriteTime.Day;

                                                                    DateTime lastAccessTime = System.IO.File.GetLastAccessTime(sFileNameFull);

                                                                    var iPictureAccessYear = lastAccessTime.Year;

                                                                    var iPictureAccessMonth = lastAccessTime.Month;

                                                                    var iPictureAccessDay = lastAccessTime.Day;

                                                                    // Types 0 and 1 use the file system creation and
                                                                    // last-write dates; type 2 uses the stored column-68
                                                                    // value, which must be in the same yyyymmdd form for
                                                                    // the comparisons to work; other values fall back to
                                                                    // creation date.
                                                                    switch (iDateSearchType)
                                                                    {
                                                                        case 0:
                                                                            {
                                                                                lDateType = iPictureCreationDate;
                                                                                break;
                                                                            }

                                                                        case 1:
                                                                            {
                                                                                lDateType = iPictureChangeDate;
                                                                                break;
                                                                            }

                                                                        case 2:
                                                                            {
                                                                                lDateType = lPictureCreationDate;
                                                                                break;
                                                                            }

                                                                        default:
                                                                            {
                                                                                lDateType = iPictureCreationDate;
                                                                                break;
                                                                            }
                                                                    }

                                                                    // 0 is on or before lDate1, 1 on or after, 2 between
                                                                    // both dates inclusive in either order, 3 from
                                                                    // lDate1 up to but not including the day returned by
                                                                    // DF_Date_SameDateCheck; 4 and 5 compare the same as
                                                                    // 1; any other value matches every file.
                                                                    switch (iDateSearchTimeType)
                                                                    {
                                                                        case 0:
                                                                            {
                                                                                if ((lDateType <= lDate1))
                                                                                {
                                                                                    bDateSearching = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    bDateSearching = false;
                                                                                }

                                                                                break;
                                                                            }

                                                                        case 1:
                                                                            {
                                                                                if ((lDateType >= lDate1))
                                                                                {
                                                                                    bDateSearching = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    bDateSearching = false;
                                                                                }

                                                                                break;
                                                                            }

                                                                        case 2:
                                                                            {
                                                                                long lDateLarger = 0;
                                                                                long lDateSmaller = 0;

                                                                                // The two bounds may be entered in either order; the
                                                                                // larger and smaller are sorted here before the
                                                                                // range test.
                                                                                if ((lDate1 >= lDate2))
                                                                                {
                                                                                    lDateLarger = lDate1;
                                                                                    lDateSmaller = lDate2;
                                                                                }
                                                                                else
                                                                                {
                                                                                    lDateLarger = lDate2;
                                                                                    lDateSmaller = lDate1;
                                                                                }

                                                                                // For example, bounds 300 and 100 become smaller 100
                                                                                // and larger 300. A value of 200 passes, and so do
                                                                                // 100 and 300, because both ends are included.
                                                                                if ((lDateType >= lDateSmaller)
                                                                                && (lDateType <= lDateLarger))
                                                                                {
                                                                                    bDateSearching = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    bDateSearching = false;
                                                                                }

                                                                                break;
                                                                            }

                                                                        case 3:
                                                                            {

                                                                                // The value from DF_Date_SameDateCheck is used as an
                                                                                // exclusive upper bound. A file passes only when its
                                                                                // packed date is at least lDate1 and below that
                                                                                // value.
                                                                                long lDateLater = dataFile.DF_Date_SameDateCheck(lDate1);

                                                                                if ((lDateType >= lDate1)
                                                                                && (lDateType < lDateLater))
                                                                                {
                                                                                    bDateSearching = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    bDateSearching = false;
                                                                                }

                                                                                break;
                                                                            }

                                                                        case 4:
                                                                            {
                                                                                if ((lDateType >= lDate1))
                                                                                {
                                                                                    bDateSearching = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    bDateSearching = false;
                                                                                }

                                                                                break;
                                                                            }

                                                                        case 5:
                                                                            {
                                                                                if ((lDateType >= lDate1))
                                                                                {
                                                                                    bDateSearching = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    bDateSearching = false;
                                                                                }

                                                                                break;
                                                                            }

                                                                        default:
                                                                            {
                                                                                bDateSearching = true;
                                                                                break;
                                                                            }
                                                                    }
                                                                }

                                                                // OR selects if any flag is true, AND only if all
                                                                // are, NOT only if all are false, and NAND if any is
                                                                // false; the chains of else-if are just these tests
                                                                // written out.
                                                                if ((sSearchOption == "OR"))
                                                                {
                                                                    // For example, under OR a file that only matches the
                                                                    // colour is selected. Under NOT the same file is
                                                                    // dropped, because one true flag is enough to
                                                                    // exclude it.
                                                                    if ((bTargetSearching == true))
                                                                    {
                                                                        bSelected = true;
                                                                    }
                                                                    else if ((bExtensionSearching == true))
                                                                    {
                                                                        bSelected = true;
                                                                    }
                                                                    else if ((bSearchColor == true))
                                                                    {
                                                                        bSelected = true;
                                                                    }
                                                                    else if ((bSearchWord == true))
                                                                    {
                                                                        bSelected = true;
                                                                    }
                                                                    else if ((bDateSearching == true))
                                                                    {
                                                                        bSelected = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        bSelected = false;
                                                                    }

                                                                }
                                                                else if ((sSearchOption == "AND"))
                                                                {
                                                                    // Under AND, one false flag is enough to drop the
                                                                    // file. Because unused criteria start true, a search
                                                                    // with only a keyword behaves as a plain keyword
                                                                    // test.
                                                                    if ((bTargetSearching != true))
                                                                    {
                                                                        bSelected = false;
                                                                    }
                                                                    else if ((bExtensionSearching != true))
                                                                    {
                                                                        bSelected = false;
                                                                    }
                                                                    else if ((bSearchColor != true))
                                                                    {
                                                                        bSelected = false;
                                                                    }
                                                                    else if ((bSearchWord != true))
                                                                    {
                                                                        bSelected = false;
                                                                    }
                                                                    else if ((bDateSearching != true))
                                                                    {
                                                                        bSelected = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        bSelected = true;
                                                                    }
                                                                }
                                                                else if ((sSearchOption == "NOT"))
                                                                {
                                                                    if ((bTargetSearching == true))
                                                                    {
                                                                        bSelected = false;
                                                                    }
                                                                    else if ((bExtensionSearching == true))
                                                                    {
                                                                        bSelected = false;
                                                                    }
                                                                    else if ((bSearchColor == true))
                                                                    {
                                                                        bSelected = false;
                                                                    }
                                                                    else if ((bSearchWord == true))
                                                                    {
                                                                        bSelected = false;
                                                                    }
                                                                    else if ((bDateSearching == true))
                                                                    {
                                                                        bSelected = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        bSelected = true;
                                                                    }

                                                                }
                                                                else if ((sSearchOption == "NAND"))
                                                                {
                                                                    // Under NAND, a file is selected unless every flag
                                                                    // is true. An unused criterion starts true, so it
                                                                    // never causes a selection on its own.
                                                                    if ((bTargetSearching != true))
                                                                    {
                                                                        bSelected = true;
                                                                    }
                                                                    else if ((bExtensionSearching != true))
                                                                    {
                                                                        bSelected = true;
                                                                    }
                                                                    else if ((bSearchColor != true))
                                                                    {
                                                                        bSelected = true;
                                                                    }
                                                                    else if ((bSearchWord != true))
                                                                    {
                                                                        bSelected = true;
                                                                    }
                                                                    else if ((bDateSearching != true))
                                                                    {
                                                                        bSelected = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        bSelected = false;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A database row whose file is missing on disk is
                                                                // left out whenever a search is running. Without a
                                                                // search, the row is still listed.
                                                                bSelected = false;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            bSelected = true;
                                                        }

                                                        if ((bSelected == true))
                                                        {
                                                            // Matches are appended at iFileSelectedNum, which is
                                                            // not reset here, so results from recursive
                                                            // subfolder calls accumulate in one list; the caller
                                                            // must reset it before a new search.
                                                            sImageListAll[iFileSelectedNum] = sFileNameFull;
                                                            sImageListName[iFileSelectedNum] = (string)(sFileName1);
                                                            // The rotation value is copied into both the current
                                                            // and the Org array, so the two start equal for
                                                            // every listed file.
                                                            sImageListRotation[iFileSelectedNum] = (string)(sqlReader.GetValue(iSQLitePositionRotation).ToString());
                                                            sImageListRotationOrg[iFileSelectedNum] = (string)(sqlReader.GetValue(iSQLitePositionRotation).ToString());

                                                            sImageListDate[iFileSelectedNum] = "";

                                                            // Both index arrays start as the identity, so the
                                                            // third match gets index 2 in each. Sorting or
                                                            // reordering later works on these indexes instead of
                                                            // the names.
                                                            iImageListIndex[iFileSelectedNum] = iFileSelectedNum;
                                                            iImageListIndexOrg[iFileSelectedNum] = iFileSelectedNum;

                                                            iFileSelectedNum += 1;
                                                        }

                                                        // The bar just cycles between 1 and 99 as activity,
                                                        // since the row count is not known in advance.
                                                        if ((progressBar.Value < 99))
                                                        {
                                                            progressBar.Value = (progressBar.Value + 1);
                                                        }
                                                        else
                                                        {
                                                            progressBar.Value = 1;
                                                        }
                                                    }
                                                }
                                            }
                                            catch
                                            {

                                            }
                                        }
                                    }
                                    catch (Exception ex)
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


                {
                    // Subfolders are read after the current folder's database, depth first, so
                    // their matches come after the parent's in the list.
                    if ((bDisplayAllSubfolders == true))
                    {
                        try
                        {
                            // GetDirectories returns only the immediate subfolders. Deeper levels
                            // are reached because each recursive call reads its own subfolders in
                            // turn.
                            foreach (String sFileName in System.IO.Directory.GetDirectories(folderName))
                            {
                                try
                                {

                                    System.IO.DirectoryInfo topDir = new System.IO.DirectoryInfo(sFileName);

                                    //ReparsePointを持つフォルダは含まれない
                                    System.IO.FileAttributes attr = topDir.Attributes;
                                    // Junctions and symbolic links are skipped so recursion cannot
                                    // loop back into a folder already visited.
                                    if ((attr & System.IO.FileAttributes.ReparsePoint) != 0)
                                    {
                                        continue;
                                    }

                                    // System folders, the tool's own settings, thumbnail and CSV
                                    // folders, and paths of 200 characters or more are not
                                    // descended into.
                                    if ((!sFileName.Contains("System Volume Information")
                                        && (sFileName.Length < 200)
                                         && !sFileName.Contains(".dfconf")
                                    && !sFileName.Contains(".DFThumbnail")
                                    && !sFileName.Contains(".DFCSVFolder")))
                                    {
                                        // Each subfolder gets a full call of this method: its own
                                        // database read, its own filters and its own recursion,
                                        // all appending to the same list.
                                        DF_Display_FilesInDB(sFileName);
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
        }

        /// <summary>
        /// With CREATE-DISPLAY, thumbnails are first built for the files in the result list; both
        /// modes then rebuild the picture boxes from the TM lists.
        /// </summary>
        public void DF_PictureBox_CreateDisplay(string operation)
        {

            // The mode is recorded in sOperationCurrent before any work, so other code can tell
            // whether the last rebuild included thumbnail creation.
            sOperationCurrent = operation;

            // Any operation other than "CREATE-DISPLAY" skips thumbnail creation and only rebuilds
            // the boxes from the current list.
            if ((operation == "CREATE-DISPLAY"))
            {
                progressBar.Minimum = 0;
                // The value starts at 1 and rises by one per file. After n files it is n+1, which
                // equals the Maximum and never passes it.
                progressBar.Maximum = (iFileSelectedNum + 1);
                progressBar.Value = 1;

                string sThumbnailFolderName = sTopFolderFull;

                if ((System.IO.Directory.Exists(sThumbnailFolderName) == false))
                {
                    // The thumbnail folder is created when the top folder is missing.
                    dataFile.DF_DFFolder_Create("THUMBNAIL", sThumbnailFolderName);
                }

                for (int ic = 0; ic < iFileSelectedNum; ic++)
                {
                    buttonThumbnailStop.Visible = true;

                    // The thumbnail path is derived from each original with the "THUMBNAIL"
                    // conversion, the reverse of the "THUMBNAIL-ORIGINAL" conversion used by the
                    // selection methods.
                    String sFileNameFullThumbnail = dataFile.DF_Convert_FileName(sImageListAll[ic], "THUMBNAIL");

                    string folderName = Path.GetDirectoryName(sImageListAll[ic]);

                    string sFolderName = Path.GetDirectoryName(sFileNameFullThumbnail);

                    // When the thumbnail's own folder is missing, DF_DFFolder_Create is called
                    // with the original's folder, so each source folder gets its thumbnail folder
                    // the first time one of its files is processed.
                    if ((System.IO.Directory.Exists(sFolderName) == false))
                    {
                        dataFile.DF_DFFolder_Create("THUMBNAIL", folderName);
                    }

                    if ((dataFile.DF_Check_PictureFile(sImageListAll[ic]) == true))

                    {
                        // Files that are themselves thumbnails are never given a thumbnail of
                        // their own.
                        if (!(sImageListAll[ic].Contains("-DFThumbnail")))
                        {
                            // An existing thumbnail is kept, so a changed original keeps its old
                            // thumbnail until that file is deleted.
                            if ((System.IO.File.Exists(sFileNameFullThumbnail) == false))
                            {
                                FileStream sFileStream = null;
                                try
                                {
                                    // On any failure below the image is left open until
                                    // collected, and the file simply gets no thumbnail.
                                    sFileStream = new FileStream(sImageListAll[ic], FileMode.Open, FileAccess.Read);

                                    // The two false arguments turn off embedded colour management
                                    // and full image validation when loading. The image depends on
                                    // the stream, so the stream stays open until the thumbnail is
                                    // drawn.
                                    Image image = Image.FromStream(sFileStream, false, false);

                                    int iHeightShort = 0;
                                    int iWidthShort = 0;

                                    Bitmap image1;

                                    // The longer side is scaled to iPictureBoxWidth and the
                                    // shorter side kept in proportion; e.g. a 4000x3000 image with
                                    // width 175 gives 175x131 by integer division.
                                    if ((image.Height >= image.Width))
                                    {
                                        // For a portrait image such as 3000x4000 with width 175,
                                        // the height becomes 175 and the width 175*3000/4000 =
                                        // 131.
                                        iHeightShort = iPictureBoxWidth;

                                        iWidthShort = ((iPictureBoxWidth * image.Width) / image.Height);

                                    }
                                    else
                                    {
                                        iWidthShort = iPictureBoxWidth;

                                        iHeightShort = ((iPictureBoxWidth * image.Height) / image.Width);
                                    }

                                    // The scaled sides and the value 200 go to
                                    // DF_CalculateThumbSize, and its result, not the sides
                                    // computed above, sets the bitmap size.
                                    Size ThumbSize = dataFile.DF_CalculateThumbSize(iWidthShort, iHeightShort, 200);

                                    image1 = new Bitmap(ThumbSize.Width, ThumbSize.Height);

                                    using (Graphics G = Graphics.FromImage(image1))
                                    {
                                        G.DrawImage(image, 0, 0, ThumbSize.Width, ThumbSize.Height);
                                    }

                                    // The thumbnail is written as JPEG at the derived path. Its
                                    // presence makes later runs skip this file, because of the
                                    // existence check above.
                                    image1.Save(sFileNameFullThumbnail, ImageFormat.Jpeg);
                                    image1.Dispose();

                                    image.Dispose();
                                    image = null;
                                    sFileStream.Close();
                                    sFileStream = null;

                                }
                                catch (Exception ex)
                                {

                                }
                                finally
                                {
                                    if (sFileStream != null)
                                    {
                                        sFileStream.Close();
                                    }
                                }
                            }
                        }
                    }

                    // DoEvents and the short sleep keep the window painting and let clicks, such
                    // as the stop button, run between files.
                    progressBar.Value = (progressBar.Value + 1);
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(1);

                    // The stop button sets sThumbnailStop; DoEvents above lets that click be
                    // handled inside this loop, and the flag is reset so the next run is not
                    // stopped at once.
                    if ((sThumbnailStop == "STOP"))
                    {
                        sThumbnailStop = "NONE";
                        break;
                    }
                }

                // The stop button is hidden again whether the loop finished or was stopped. With
                // no files in the list it is never shown.
                buttonThumbnailStop.Visible = false;
            }

            ptLStart = new Point(iPictureConnectNumMax, 5);
            ptL = new Point(iPictureConnectNumMax, 5);
            ptStart = new Point(iPictureConnectNumMax, iSQLitePositionCameraMaker);
            pt = new Point(iPictureConnectNumMax, iSQLitePositionCameraMaker);

            // iImageOpenNum steps with ic from 0, so box index and list index are always equal in
            // the loop below.
            int iImageOpenNum = 0;

            string sPictureDate1 = sExecFolderName + "\\Resources\\DF-NOThumbnail-175x175.jpg";
            string sPictureDate2 = sExecFolderName + "\\Resources\\DF-NOThumbnailPDF-175x175.jpg";

            // The display works on the TM copies of the lists, so the result list must be complete
            // before this copy is taken.
            DF_Copy_ImageListAll_ToTM();

            {
                int iStart = 0;
                iStart = 0;

                int iEnd = 0;
                // The box count is taken from iFileSelectedNumTM after the TM copy, so the boxes
                // match the copied list, not sImageListAll.
                iEnd = iFileSelectedNumTM;

                // Arrays are made larger than the file count by iSQLitePositionOriginalFileName,
                // leaving spare slots.
                lb = new PictureBox[iFileSelectedNumTM + iSQLitePositionOriginalFileName];
                pb = new PictureBox[iFileSelectedNumTM + iSQLitePositionOriginalFileName];

                flowLayoutPanel.BringToFront();
                // The panel is emptied before the new boxes are added, so boxes from the previous
                // display no longer appear in it.
                flowLayoutPanel.Controls.Clear();

                // Every list position gets its own box, so pb[i] is the box of list entry i as the
                // selection loops expect; a box whose thumbnail is not shown stays hidden.
                for (int ic = iStart; ic < iEnd; ic++, iImageOpenNum++)
                {
                    pb[iImageOpenNum] = new PictureBox();
                    pb[iImageOpenNum].Visible = false;
                    // Tag keeps the TM path of the entry. DF_PictureBox_UpdateImageColor with an
                    // empty name reads Tag to find each selected box's file.
                    pb[iImageOpenNum].Tag = sImageListAllTM[iImageListIndexTM[ic]];
                    // sThumbnailNames gets the same path at the same index as the box, which is
                    // how DF_PictureBox_Migration pairs box ic with its name.
                    sThumbnailNames[iImageOpenNum] = sImageListAllTM[iImageListIndexTM[ic]];   // 整理・スライドショーが読む

                    if ((dataFile.DF_Check_PictureFile(sImageListAllTM[iImageListIndexTM[ic]]) == true))
                    {
                        // Only entries whose path already names a thumbnail are shown; originals
                        // in the list are not shown here.
                        if (sImageListAllTM[iImageListIndexTM[ic]].Contains("-DFThumbnail"))
                        {
                            if ((System.IO.File.Exists(sImageListAllTM[iImageListIndexTM[ic]]) == true))
                            {
                                FileStream sFileStream = new FileStream(sImageListAllTM[iImageListIndexTM[ic]], FileMode.Open, FileAccess.Read);

                                // The box gets a copy of the image, which does not need the
                                // stream that is closed just after.
                                using (Image streamImage = Image.FromStream(sFileStream))
                                {
                                    pb[iImageOpenNum].Image = new Bitmap(streamImage);
                                }

                                // Every shown box gets the same size, and Zoom fits the thumbnail
                                // inside it while keeping its proportions.
                                pb[iImageOpenNum].Width = iPictureBoxWidth;
                                pb[iImageOpenNum].Height = iPictureBoxHeight;

                                pb[iImageOpenNum].SizeMode = PictureBoxSizeMode.Zoom;

                                sFileStream.Close();
                            }
                            else
                            {
                                continue;
                            }

                            // A missing thumbnail file leaves the box hidden and out of the panel.
                            pb[iImageOpenNum].ContextMenuStrip = DFContextMenuStrip;

                            this.flowLayoutPanel.Controls.Add(pb[iImageOpenNum]);

                            pb[iImageOpenNum].Visible = true;
                            pb[iImageOpenNum].Enabled = true;

                            // The handlers are attached once per newly created box, so each box
                            // raises one click, move, enter and leave event to these methods.
                            pb[iImageOpenNum].MouseClick += new MouseEventHandler(DF_PictureBox_MouseClick);
                            pb[iImageOpenNum].MouseMove += new MouseEventHandler(DF_PictureBox_MouseMove);
                            pb[iImageOpenNum].MouseEnter += new EventHandler(DF_PictureBox_MouseEnter);
                            pb[iImageOpenNum].MouseLeave += new EventHandler(DF_PictureBox_MouseLeave);
                        }
                    }
                }

                // iThumbnailNumAll counts every position, hidden boxes included, so it equals
                // iFileSelectedNumTM and the selection loops can index pb up to it.
                iThumbnailNumAll = iImageOpenNum;

                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(1);

                // The scroll bars are reset with the stored shift values after the panel has been
                // refilled and repainted by the DoEvents above.
                DF_ScrollBar_Reset(iScrollBarShiftV, iScrollBarShiftH);

                // The bar is cleared at the end of both modes, including the rebuild-only path
                // that never raised it.
                progressBar.Value = 0;
            }
        }
    }
}
