/*
 * Routes the search form's button clicks and cabinet/binder tree events into dialogs and searches.
 * DF_Button_Clicked matches the sender against each button field and either opens a dialog
 * (condition editor, color editor, bookmark list, tools, folder picker) or works on the thumbnail
 * arrays pb, pbList and pbColor, chosen by sDisplayOption. The condition paths copy dialog results
 * into the shared sSearchTable* and sSearch*InputRaw fields, map date strings to numeric codes and
 * set file-type masks. They then clear the list view, write its headers and start a database
 * search. Tree clicks turn a node path into sTopFolderFull and search it, and the list view can be
 * exported to CSV.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Reflection;
using System.IO;
using System.Text;

using Microsoft.Win32;
using Ionic.Zip;

namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3 : Form
    {
        /// <summary>
        /// One Click handler serves every button on the form. The sender is cast to Button and
        /// compared by reference with each button field, so a sender that is not a Button throws at
        /// the cast. The else-if chain ends before buttonDisplayOrder, which is tested by a
        /// separate if after the chain. A click therefore runs at most one branch of the chain,
        /// plus that last check.
        /// </summary>
        private void DF_Button_Clicked(System.Object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // The message label is cleared first, so a message left by an earlier click never
            // stays next to the result of this one.
            labelMessage.Text = "";

            // Opens the condition editor in "SETUP" mode. For files it uses the list editor, and
            // for images it uses the image editor. Any other sOptionFileImage value makes the
            // click do nothing.
            if (button == (Button)this.buttonSetupFile)
            {
                if (this.sOptionFileImage == "File")
                {
                    this.DF_SearchTable_EditList("SETUP");
                }
                else if (this.sOptionFileImage == "Image")
                {
                    DF_SearchTable_EditImage("SETUP");
                }
            }
            else if (button == (Button)this.buttonSetupRegister)
            {
                // 「しおり」の登録: 今の検索条件に名前を付けて、バインダーの「しおり」に加える
                if (this.sCabinetBinderSelection == "Binder" && this.sBinderURL.Length > 0)
                {
                    // The naming dialog is modal, so the code below runs only after it closes. An
                    // empty sName means no name was given, and then nothing is saved.
                    FormDF_NewNameInput frmNaming = new FormDF_NewNameInput("・　新しい「しおり」の名前を入力してください。");
                    frmNaming.ShowDialog();
                    if (frmNaming.sName.Length > 0)
                    {
                        // DF_Shiori_AddNew takes no arguments. The name, the current word and the
                        // binder path are handed to it through these three fields, so they must be
                        // set before the call.
                        this.sSearchTableName = frmNaming.sName;
                        // 今の検索の語（簡易検索は sSearchTableWord を空にして、語を sSearchWordInputRaw に置く）
                        this.sSearchTableWord = this.sSearchWordInputRaw;
                        this.sRuleTopFolderNameFull = this.sBinderURL;
                        this.DF_Shiori_AddNew();
                    }
                }
                else
                {
                    // Shown when the selection is not "Binder" or no binder URL is loaded. Both
                    // conditions are needed before a bookmark can be stored.
                    this.labelMessage.Text = "「しおり」は「バインダー」環境で機能します。";
                }
            }
            else if (button == (Button)this.buttonSearchName)
            {
                // Uses the same binder guard as registration. The saved bookmarks belong to a
                // binder, so without one the list is not opened and only the message is shown.
                if (this.sCabinetBinderSelection == "Binder" && this.sBinderURL.Length > 0)
                {
                    this.DF_SearchTable_Display();
                }
                else
                {
                    this.labelMessage.Text = "「しおり」は「バインダー」環境で機能します。";
                }
            }
            else if (button == (Button)buttonColorSelection)
            {
                // File mode of the color search. sDisplayOption becomes "Color" before the editor
                // opens. The scope handed to the editor depends on the cabinet/binder selection
                // and on whether a folder node is selected.
                if (sOptionFileImage == "File")
                {
                    this.sDisplayOption = "Color";

                    // These four values describe the scope passed to the color editor. For a
                    // cabinet, only its name is set. For a binder, the rule name read from
                    // sBinderURL is added. For a selected folder node, the full folder path is
                    // added as well. Any other selection leaves all four empty.
                    string sPrev = "";
                    string sTopFolderName = "";
                    string sRule = "";
                    string sFolderFull = "";

                    if (this.sCabinetBinderSelection == "Cabinet")
                    {
                        sPrev = "Cabinet";
                        sTopFolderName = this.sCabinetNameCurrent;
                    }
                    else if (this.sCabinetBinderSelection == "Binder")
                    {
                        if (this.sNodeFolderSelected != "Folder")
                        {
                            sPrev = "Binder";
                            sTopFolderName = this.sCabinetNameCurrent;
                            sRule = dataFile.DF_RuleData_GetRuleName(this.sBinderURL);
                        }
                        else
                        {
                            sPrev = "Folder";
                            sTopFolderName = this.sCabinetNameCurrent;
                            sRule = dataFile.DF_RuleData_GetRuleName(this.sBinderURL);
                            sFolderFull = this.sTopFolderFull;
                        }
                    }

                    // The editor is opened in "MULTIPLE" and "SEARCH" mode together with the scope
                    // above. ShowDialog blocks until it closes, and its public fields are read
                    // afterwards.
                    V2_FormDF_Color_Editor tform4_df_color_editor = new V2_FormDF_Color_Editor("MULTIPLE", sTopFolderName, sRule, sFolderFull, "SEARCH", sPrev, this.sBinderURL);
                    tform4_df_color_editor.ShowDialog();

                    // The editor's results are used only when it reports bCloseCheck. Otherwise
                    // the color condition is just switched off and the current display stays as it
                    // is.
                    if (tform4_df_color_editor.bCloseCheck == true)
                    {
                        if (tform4_df_color_editor.bSearchStart == true)
                        {
                            // A "Folder" selection is turned into "Binder", so the searches below,
                            // which only test for "Binder" and "Cabinet", take the binder route.
                            if (this.sCabinetBinderSelection == "Folder")
                            {
                                this.sCabinetBinderSelection = "Binder";
                            }
                            this.bColorConditionSet = true;

                            string strColor = "";
                            // Joins up to six picked colors with spaces and skips the "NONE"
                            // slots. For example, slots {A, NONE, B, NONE, NONE, NONE} build " A
                            // B", and the two trims below turn it into "A B". If all six slots are
                            // NONE, the result is empty.
                            for (int i = 0; i < 6; i++)
                            {
                                if (tform4_df_color_editor.sColorSelectionMultiple[i] != "NONE")
                                {
                                    strColor = strColor + " " + tform4_df_color_editor.sColorSelectionMultiple[i];
                                }
                            }
                            strColor = strColor.TrimStart();
                            strColor = strColor.TrimEnd();

                            // The same joined string is stored three times: as the raw input, as
                            // its unchanged original copy, and as the color of the current search
                            // table. A later bookmark save or condition edit starts from that
                            // color.
                            this.sSearchColorInputRaw = strColor;
                            this.sSearchColorInputRawOriginal = strColor;
                            this.sSearchTableColor = strColor;

                            if (this.sOptionFileImage == "File")
                            {
                                this.bSearchStart = tform4_df_color_editor.bSearchStart;
                                this.bDateSearch = false;
                                this.bFolderName = false;
                                // The listed-item counter is reset so the new color search counts
                                // its results from zero.
                                this.iListViewListedNumTotal = 0;

                                // In CSV mode nothing more happens here. The flags above are set,
                                // but no search is started from this button.
                                if (this.sCSVOrSQL == "CSV")
                                {
                                }
                                else if (this.sCSVOrSQL == "SQL")
                                {
                                    // refresh output display
                                    this.bListViewCreateInitial = true;
                                    // The list view is marked for a fresh build, and its columns
                                    // and items are emptied before Check_ColorValues runs. The
                                    // color results therefore never mix with rows from an earlier
                                    // search.
                                    this.bInitialDisplay = true;
                                    this.listView.Columns.Clear();
                                    this.listView.Items.Clear();

                                    Check_ColorValues(this.sSearchColorInputRaw);
                                }
                            }
                            else if (this.sOptionFileImage == "Image")
                            {
                                this.bSearchStart = true;
                                if (this.sCabinetBinderSelection == "Binder")
                                {
                                    this.DF_Start_SearchOperationColor();
                                }
                                else if (this.sCabinetBinderSelection == "Cabinet")
                                {
                                    this.DF_Start_SearchOperationColorCabinet(this.sCabinetNameCurrent);
                                }
                            }
                        }
                        else
                        {
                            // The editor closed without starting a search. The color condition is
                            // dropped, and the whole file set or thumbnail set is shown again.
                            this.bColorConditionSet = false;
                            if (this.sOptionFileImage == "File")
                            {
                                this.sDisplayOption = "All";
                                Display_Files_FromAll();
                            }
                            else if (this.sOptionFileImage == "Image")
                            {
                                this.Thumbnails_Display_FromListAll();
                            }
                        }
                    }
                    else
                    {
                        this.bColorConditionSet = false;
                    }
                }
                else if (this.sOptionFileImage == "Image")
                {
                    // Image mode builds the same scope and the same color string as file mode.
                    // Here a search is always started. A selection other than "Binder" or
                    // "Cabinet" also falls back to the binder color search.
                    this.sDisplayOption = "Color";
                    string sPrev = "";
                    string sTopFolderName = "";
                    string sRule = "";
                    string sFolderFull = "";

                    if (this.sCabinetBinderSelection == "Cabinet")
                    {
                        sPrev = "Cabinet";
                        sTopFolderName = this.sCabinetNameCurrent;
                    }
                    else if (this.sCabinetBinderSelection == "Binder")
                    {
                        if (this.sNodeFolderSelected != "Folder")
                        {
                            sPrev = "Binder";
                            sTopFolderName = this.sCabinetNameCurrent;
                            sRule = dataFile.DF_RuleData_GetRuleName(this.sBinderURL);
                        }
                        else
                        {
                            sPrev = "Folder";
                            sTopFolderName = this.sCabinetNameCurrent;
                            sRule = dataFile.DF_RuleData_GetRuleName(this.sBinderURL);
                            sFolderFull = this.sTopFolderFull;
                        }
                    }
                    V2_FormDF_Color_Editor tform4_df_color_editor = new V2_FormDF_Color_Editor("MULTIPLE", sTopFolderName, sRule, sFolderFull, "SEARCH", sPrev, this.sBinderURL);
                    tform4_df_color_editor.ShowDialog();

                    if (tform4_df_color_editor.bCloseCheck == true)
                    {
                        // Starting the color search. The "Folder" to "Binder" step and the color
                        // joining work exactly as in file mode above.
                        if (tform4_df_color_editor.bSearchStart == true)
                        {
                            if (this.sCabinetBinderSelection == "Folder")
                            {
                                this.sCabinetBinderSelection = "Binder";
                            }
                            this.bColorConditionSet = true;

                            string strColor = "";
                            // Joins the non-"NONE" color slots with single spaces. The trims
                            // remove the leading space added before the first color.
                            for (int i = 0; i < 6; i++)
                            {
                                if (tform4_df_color_editor.sColorSelectionMultiple[i] != "NONE")
                                {
                                    strColor = strColor + " " + tform4_df_color_editor.sColorSelectionMultiple[i];
                                }
                            }
                            strColor = strColor.TrimStart();
                            strColor = strColor.TrimEnd();

                            this.sSearchColorInputRaw = strColor;
                            this.sSearchColorInputRawOriginal = strColor;
                            this.sSearchTableColor = strColor;

                            // bSearchStart is set to true before the color search runs, whatever
                            // the editor returned in it.
                            this.bSearchStart = true;
                            if (this.sCabinetBinderSelection == "Binder")
                            {
                                this.DF_Start_SearchOperationColor();
                            }
                            else if (this.sCabinetBinderSelection == "Cabinet")
                            {
                                this.DF_Start_SearchOperationColorCabinet(this.sCabinetNameCurrent);
                            }
                            else
                            {
                                this.DF_Start_SearchOperationColor();
                            }
                        }
                        else
                        {
                            // No color search: when sTopFolderFull equals sTopFolderFullPBAll, the
                            // full thumbnail list is shown again. Otherwise the database entries
                            // of the current binder or cabinet are read again, and the thumbnails
                            // are drawn from them.
                            this.bColorConditionSet = false;
                            // initial setting display
                            if (this.sTopFolderFull == this.sTopFolderFullPBAll)
                            {
                                this.Thumbnails_Display_FromListAll();
                            }
                            else
                            {
                                // refresh output display
                                if (this.sCabinetBinderSelection == "Binder")
                                {
                                    this.Read_DBEntriesThumbnailBinder(this.sTopFolderFull);
                                }
                                else if (this.sCabinetBinderSelection == "Cabinet")
                                {
                                    this.Read_DBEntriesThumbnailCabinet(this.sCabinetNameCurrent);
                                }
                                else
                                {
                                    this.Read_DBEntriesThumbnailBinder(this.sTopFolderFull);
                                }
                                // Runs after either of the reads above, so the thumbnails always
                                // come from the entries that were just loaded.
                                this.Thumbnails_Display_FromDirectory();
                            }
                        }
                    }
                }
            }
            else if (button == (Button)buttonTools)
            {
                // The tools window is modal. This form waits until the tools window is closed and
                // then continues.
                V4_FormDF_Start_Tools_Combined form2 = new V4_FormDF_Start_Tools_Combined();
                form2.ShowDialog();

            }
            else if (button == (Button)buttonBack)
            {
                // Closing the form is the Back button's only action.
                this.Close();
            }
            else if (button == (Button)buttonFolderName)
            {
                // 保管庫のフォルダを選び（ini 231 に記憶）、確認の後に一覧のファイルを移す
                if (sOperation == "OLD-FILE")
                {
                    // OLD-FILE mode: ini entry 231 holds the last archive folder and is used as
                    // the dialog's starting path when it is not empty. The new path is written
                    // back right after OK, before the confirmation step, so it is kept even if the
                    // move is then declined.
                    ReadIni readIni = new ReadIni();
                    string sArchive = readIni.ReadInitFile(231);
                    if (sArchive.Length > 0)
                    {
                        DFFolderBrowserDialog.SelectedPath = sArchive;
                    }
                    DFFolderBrowserDialog.Description = "保管庫のフォルダを選択してください。";
                    if (DFFolderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        readIni.ReadInitFile(231, "UPDATE", DFFolderBrowserDialog.SelectedPath);
                        // The confirmation dialog receives the chosen archive path. The files are
                        // moved only when it returns bReturnValue true.
                        FormDF_Message formDF_Message = new FormDF_Message("・　保管庫へ移す", "・　一覧のファイルを保管庫へ移します。", "OldFile", DFFolderBrowserDialog.SelectedPath);
                        formDF_Message.ShowDialog();
                        if (formDF_Message.bReturnValue)
                        {
                            DF_OldFile_MoveFiles();
                        }
                    }
                }
                // 整理するファイルのフォルダを選び（ini 401 に記憶）、フォルダ・ツリーを作る
                else if (sOperation == "MIGRATION")
                {
                    // MIGRATION mode: the folder dialog hides its new-folder button here. The
                    // chosen folder is stored in ini entry 401, in sLastSelectedTopFolderNameFull
                    // and in sTopFolderFull. Then the split container and the second tree are
                    // brought forward before DF_Set_TopFolderBaseBase runs. For any other
                    // sOperation value, this button does nothing.
                    DFFolderBrowserDialog.Description = "[ DF ] 整理するファイルのフォルダの選択";
                    DFFolderBrowserDialog.ShowNewFolderButton = false;
                    if (DFFolderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        new ReadIni().ReadInitFile(401, "UPDATE", DFFolderBrowserDialog.SelectedPath);
                        sLastSelectedTopFolderNameFull = DFFolderBrowserDialog.SelectedPath;
                        sTopFolderFull = sLastSelectedTopFolderNameFull;
                        splitContainer.Visible = true;
                        treeViewCabinetBinder2.BringToFront();
                        DF_Set_TopFolderBaseBase();
                    }
                }
            }
            else if (button == (Button)buttonFileOrganize)
            {
                // Organizing starts only in the two migration modes. In any other mode the click
                // has no effect.
                if (sOperation == "MIGRATION" || sOperation == "MIGRATION-ATTACHMENT")
                {
                    this.DF_Migration_Start();
                }
            }
            else if (button == (Button)this.buttonSlideShow)
            {
                // num is the size of the thumbnail set now on screen: pb for "All", pbList for
                // "List", pbColor for "Color". Any other display option gives 0 and an empty
                // array.
                int num = 0;
                if (this.sDisplayOption == "All")
                {
                    num = this.iThumbnailNumAll;
                }
                else if (this.sDisplayOption == "List")
                {
                    num = this.iThumbnailNumSelected;
                }
                else if (this.sDisplayOption == "Color")
                {
                    num = this.iThumbnailNumColor;
                }

                // The first pass packs the Tag paths of the thumbnails whose Text is "Selected"
                // into the front of the array. num2 counts them.
                string[] array = new string[num];
                int num2 = 0;
                if (this.sDisplayOption == "All")
                {
                    for (int i = 0; i < num; i++)
                    {
                        if (this.pb[i].Text == "Selected")
                        {
                            array[num2] = this.pb[i].Tag.ToString().Trim();
                            num2++;
                        }
                    }
                }
                else if (this.sDisplayOption == "List")
                {
                    for (int i = 0; i < num; i++)
                    {
                        if (this.pbList[i].Text == "Selected")
                        {
                            array[num2] = this.pbList[i].Tag.ToString().Trim();
                            num2++;
                        }
                    }
                }
                else if (this.sDisplayOption == "Color")
                {
                    for (int i = 0; i < num; i++)
                    {
                        if (this.pbColor[i].Text == "Selected")
                        {
                            array[num2] = this.pbColor[i].Tag.ToString().Trim();
                            num2++;
                        }
                    }
                }
                // With two or more selected, the viewer gets only those num2 paths and starts at
                // index 0. For example, three selected out of ten gives a slideshow of three
                // images.
                if (num2 > 1)
                {
                    V5_FormDF_ImageViewer tform4_df_ImageViewer = new V5_FormDF_ImageViewer(array, this.iImageListIndex, num2, "SLIDE", this.sTopFolderRuleFull, 0);
                    // Show (not ShowDialog) opens the viewer as a non-modal window, so the search
                    // form stays usable while the slideshow runs.
                    tform4_df_ImageViewer.Show();
                }
                else
                {
                    // With zero or one selected, the array is overwritten with every thumbnail
                    // path in the set, and the show starts at iImageSelected. For example, with
                    // ten thumbnails and none selected, all ten are shown from the first one,
                    // because iImageSelected is reset to 0. With exactly one selected,
                    // iImageSelected keeps the value it already had.
                    if (this.sDisplayOption == "All")
                    {
                        for (int i = 0; i < num; i++)
                        {
                            array[i] = this.pb[i].Tag.ToString().Trim();
                        }
                    }
                    else if (this.sDisplayOption == "List")
                    {
                        for (int j = 0; j < num; j++)
                        {
                            array[j] = this.pbList[j].Tag.ToString().Trim();
                        }
                    }
                    else if (this.sDisplayOption == "Color")
                    {
                        for (int k = 0; k < num; k++)
                        {
                            array[k] = this.pbColor[k].Tag.ToString().Trim();
                        }
                    }
                    // An empty set (num is 0) opens no viewer at all.
                    if (num > 0)
                    {
                        if (num2 == 0)
                        {
                            this.iImageSelected = 0;
                        }
                        V5_FormDF_ImageViewer tform4_df_ImageViewer = new V5_FormDF_ImageViewer(array, this.iImageListIndex, num, "SLIDE", this.sTopFolderRuleFull, this.iImageSelected);
                        tform4_df_ImageViewer.Show();
                    }
                }
            }
            else if (button == (Button)this.buttonSelectAll)
            {
                // Select All marks every thumbnail in the current set. A light-blue background
                // shows the choice, and Text "Selected" is the mark that the slideshow reads. Each
                // step sits in its own try, so a failing thumbnail is skipped and the loop goes
                // on.
                this.bSelectAll = true;
                if (this.sDisplayOption == "All")
                {
                    this.progressBar.Minimum = 0;
                    this.progressBar.Maximum = this.iThumbnailNumAll + iSQLitePositionOriginalFileName;
                    this.progressBar.Value = 1;
                    for (int l = 0; l < this.iThumbnailNumAll; l++)
                    {
                        try
                        {
                            this.pb[l].BackColor = Color.FromArgb(192, 192, 255);
                            this.pb[l].Text = "Selected";
                            if (l == 200)
                            {
                                // At index 200 the panel is repainted once, so the marks on the
                                // first thumbnails appear on screen while a long loop is still
                                // running.
                                this.flowLayoutPanel.Refresh();
                            }
                            this.progressBar.Value += 1;
                        }
                        catch
                        {
                        }
                    }
                    // The progress bar is set back to empty once the loop ends, whether or not any
                    // step failed.
                    this.progressBar.Value = 0;
                }
                else if (this.sDisplayOption == "List")
                {
                    this.progressBar.Minimum = 0;
                    this.progressBar.Maximum = this.iThumbnailNumSelected + iSQLitePositionOriginalFileName;
                    this.progressBar.Value = 1;
                    for (int m = 0; m < this.iThumbnailNumSelected; m++)
                    {
                        try
                        {
                            this.pbList[m].BackColor = Color.FromArgb(192, 192, 255);
                            this.pbList[m].Text = "Selected";
                            if (m == 200)
                            {
                                this.flowLayoutPanel.Refresh();
                            }
                            this.progressBar.Value += 1;
                        }
                        catch
                        {
                        }
                    }
                    this.progressBar.Value = 0;
                }
                else if (this.sDisplayOption == "Color")
                {
                    this.progressBar.Minimum = 0;
                    this.progressBar.Maximum = this.iThumbnailNumColor + iSQLitePositionOriginalFileName;
                    this.progressBar.Value = 1;
                    for (int n = 0; n < this.iThumbnailNumColor; n++)
                    {
                        try
                        {
                            this.pbColor[n].BackColor = Color.FromArgb(192, 192, 255);
                            this.pbColor[n].Text = "Selected";
                            if (n == 200)
                            {
                                this.flowLayoutPanel.Refresh();
                            }
                            this.progressBar.Value += 1;
                        }
                        catch
                        {
                        }
                    }
                    this.progressBar.Value = 0;
                }
            }
            else if (button == (Button)this.buttonSelectNO)
            {
                // Select None reverses Select All. It sets a near-white background and clears
                // Text, which removes the "Selected" mark that the slideshow looks for.
                this.bSelectAll = false;
                if (this.sDisplayOption == "All")
                {
                    this.progressBar.Minimum = 0;
                    this.progressBar.Maximum = this.iThumbnailNumAll + iSQLitePositionOriginalFileName;
                    this.progressBar.Value = 1;
                    for (int i = 0; i < this.iThumbnailNumAll; i++)
                    {
                        try
                        {
                            // Clearing Text is what actually drops the selection. The background
                            // color only changes how the thumbnail looks.
                            this.pb[i].BackColor = Color.FromArgb(250, 250, 250);
                            this.pb[i].Text = "";
                            if (i == 200)
                            {
                                this.flowLayoutPanel.Refresh();
                            }
                            this.progressBar.Value += 1;
                        }
                        catch
                        {
                        }
                    }
                    this.progressBar.Value = 0;
                }
                else if (this.sDisplayOption == "List")
                {
                    this.progressBar.Minimum = 0;
                    this.progressBar.Maximum = this.iThumbnailNumSelected + iSQLitePositionOriginalFileName;
                    this.progressBar.Value = 1;
                    for (int j = 0; j < this.iThumbnailNumSelected; j++)
                    {
                        try
                        {
                            this.pbList[j].BackColor = Color.FromArgb(250, 250, 250);
                            this.pbList[j].Text = "";
                            if (j == 200)
                            {
                                this.flowLayoutPanel.Refresh();
                            }
                            this.progressBar.Value += 1;
                        }
                        catch
                        {
                        }
                    }
                    this.progressBar.Value = 0;
                }
                else if (this.sDisplayOption == "Color")
                {
                    this.progressBar.Minimum = 0;
                    this.progressBar.Maximum = this.iThumbnailNumColor + iSQLitePositionOriginalFileName;
                    this.progressBar.Value = 1;
                    for (int k = 0; k < this.iThumbnailNumColor; k++)
                    {
                        try
                        {
                            this.pbColor[k].BackColor = Color.FromArgb(250, 250, 250);
                            this.pbColor[k].Text = "";
                            if (k == 200)
                            {
                                this.flowLayoutPanel.Refresh();
                            }
                            this.progressBar.Value += 1;
                        }
                        catch
                        {
                        }
                    }
                    this.progressBar.Value = 0;
                }
            }
            // The display-order dialog edits the order of cabinets and binders. When it reports
            // bStatus true, the tree is brought to the front and rebuilt so it shows the new
            // order.
            if (button == (Button)this.buttonDisplayOrder)
            {
                V5_FormDF_CabinetBinder_Manage tform4_df_CabinetBinder_Manage = new V5_FormDF_CabinetBinder_Manage("FileSearch-DisplayOrder");
                tform4_df_CabinetBinder_Manage.ShowDialog();
                if (tform4_df_CabinetBinder_Manage.bStatus == true)
                {
                    this.treeViewCabinetBinder.BringToFront();
                    this.Create_TreeViewCabinetBinder();

                }
            }

        }

        /// <summary>
        /// Tree-node click. iNodeLevel is the number of backslashes in the node's FullPath, so for
        /// example "A\B\C" gives level 2. Only a left click that does not land on the plus/minus
        /// glyph opens the folder, so expanding or collapsing a node never starts a search.
        /// </summary>
        private void DF_NodeSelected(System.Object sender, TreeNodeMouseClickEventArgs e)
        {
            // The node tooltip is hidden first, so it does not stay over the tree while the search
            // runs.
            this.tvTp.Hide(this.treeViewCabinetBinder);

            char[] separator = new char[]
            {
                '\\'
            };
            string[] array = e.Node.FullPath.Split(separator);
            this.iNodeLevel = array.Length - 1;
            this.progressBar.Minimum = 0;
            this.progressBar.Maximum = 100;
            this.progressBar.Value = 10;
            try
            {
                MouseButtons button = e.Button;
                if (button == MouseButtons.Left)
                {
                    TreeViewHitTestInfo treeViewHitTestInfo = this.treeViewCabinetBinder.HitTest(e.Location);
                    if (treeViewHitTestInfo.Location != TreeViewHitTestLocations.PlusMinus)
                    {
                        e.Node.ImageIndex = 1;
                        this.bTTDisplayStart = true;
                        // When the node path already contains sTopURLBase, it is used as it is
                        // with a trailing backslash added. Otherwise the base is put in front of
                        // it. For example, base "D:\Top" and node path "X\Y" give "D:\Top\X\Y".
                        if (e.Node.FullPath.Contains(this.sTopURLBase))
                        {
                            this.sTopFolderFull = e.Node.FullPath + "\\";
                        }
                        else
                        {
                            this.sTopFolderFull = this.sTopURLBase + "\\" + e.Node.FullPath;
                        }
                        this.labelFolderName.Text = this.sTopFolderFull;
                        this.bInitialDisplay = true;
                        this.listView.Items.Clear();

                        // MIGRATION scans the folder directly on disk. Other modes write the
                        // binder header first and add the folder header when the SQL data file has
                        // no records for this folder, and then they search SQLite.
                        if (this.sOperation == "MIGRATION")
                        {
                            this.listView.Columns.Clear();
                            this.listView.Items.Clear();
                            this.DF_Start_SearchOperationSystemIO(this.sTopFolderFull);
                        }
                        else
                        {
                            // refresh output display
                            this.listView.Columns.Clear();
                            this.listView.Items.Clear();
                            this.DF_ListView_DisplayBinderHeader(this.sBinderURL);
                            if (dataFile.DF_SQLDataFile_CountRecord(this.sTopFolderFull) == 0)
                            {
                                this.DF_ListView_DisplayFolderHeader(this.sTopFolderFull);
                            }
                            this.DF_Start_SearchOperationSQLiteAll(this.sTopFolderFull);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Any exception in the block above is swallowed. The progress bar is still reset here
            // either way.
            this.progressBar.Value = 0;
        }

        public void DF_Start_SearchOperationFolder()
        {

        }

        public void DFGetBaseDirectoriesFolder(string dirName)
        {

        }

        /// <summary>
        /// Owner-draw handler for the list-view tooltip. It draws the border and then the tooltip
        /// text in navy at an offset of 5,5 with an 8-point font.
        /// </summary>
        private void DF_LvTp_Draw(System.Object sender, DrawToolTipEventArgs e)
        {
            Graphics graphics = e.Graphics;
            try
            {
                e.DrawBorder();
                Rectangle boundingRectangle = new Rectangle(0, 0, 400, 800);
                string s = e.ToolTipText;
                Font font = new Font("Meiryo UI", 8f, FontStyle.Regular);
                StringFormat stringFormat = new StringFormat();
                stringFormat.FormatFlags = StringFormatFlags.FitBlackBox;
                stringFormat.FormatFlags = StringFormatFlags.LineLimit;
                PointF origin = new PointF(5f, 5f);
                e.Graphics.DrawString(s, font, Brushes.Navy, origin, stringFormat);
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)graphics).Dispose();
                }
            }
        }

        private void DF_ListView_MouseMove(System.Object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Hides the list tooltip when the mouse leaves the list view.
        /// </summary>
        private void DF_ListView_MouseLeave(System.Object sender, EventArgs e)
        {
            this.lvTp.Hide(this.listView);
        }
        /// <summary>
        /// Owner-draw handler for the tree tooltip. It fills the background, draws the border, and
        /// then draws the text in brown from the top-left corner with a vertical-direction format.
        /// </summary>
        private void DF_TreeViewTp_Draw(System.Object sender, DrawToolTipEventArgs e)
        {
            Graphics graphics = e.Graphics;
            try
            {
                Font font = new Font("MS Gothic", 10f, FontStyle.Regular);
                e.DrawBackground();
                e.DrawBorder();
                RectangleF boundingRectangle = new RectangleF(0f, 0f, 800f, 800f);
                string s = e.ToolTipText;
                StringFormat stringFormat = new StringFormat();
                stringFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                PointF origin = new PointF(0f, 0f);
                e.Graphics.DrawString(s, font, Brushes.Brown, origin, stringFormat);
            }
            finally
            {
                if (graphics != null)
                {
                    ((IDisposable)graphics).Dispose();
                }
            }
        }
        /// <summary>
        /// Tooltip for the tree. The node under the mouse supplies the storage location (Tag) and
        /// the description (Name), which form two lines. When no node is under the mouse, treeNode
        /// is null, the property access throws, and the catch hides the tooltip.
        /// </summary>
        private void DF_TreeView_MouseMove(System.Object sender, MouseEventArgs e)
        {
            treeViewCabinetBinder.Focus();
            Point ClientPoint = default(Point);
            ClientPoint = this.treeViewCabinetBinder.PointToClient(new Point(e.X, e.Y));
            try
            {
                TreeNode treeNode = this.treeViewCabinetBinder.GetNodeAt(e.X, e.Y);
                string s = treeNode.Text;
                string sFolderTip = "バインダーの保存場所：　" + treeNode.Tag.ToString();
                string sRemarks = "バインダー説明：　" + treeNode.Name.ToString();
                string s2 = sFolderTip + "\r\n" + sRemarks;
                // sFolderNameCurrent is updated on every move over a node, even when tooltips are
                // switched off.
                this.sFolderNameCurrent = treeNode.Tag.ToString();
                char[] separator = new char[]
                {
                '\\'
                };
                if (this.sToolTipDisplay == "DISPLAY")
                {
                    string[] array = treeNode.FullPath.Split(separator);
                    this.iNodeLevel = array.Length - 1;
                    this.labelMessage.Text = "";
                    // Only level-2 nodes get a tooltip. It is shown again only when the mouse
                    // position differs from the last recorded one, so repeated move events at the
                    // same point do not reshow it.
                    if (this.iNodeLevel == 2)
                    {
                        if (this.iXLocation != e.Location.X || this.iYLocation != e.Location.Y)
                        {
                            Point location = e.Location;
                            ClientPoint.X = location.X + iSQLitePositionOriginalFileName;
                            Point location2 = e.Location;
                            ClientPoint.Y = location2.Y + iSearchTableEntryNum;
                            this.tvTp.Show(s2, this.treeViewCabinetBinder, ClientPoint);
                            this.iXLocation = e.Location.X;
                            this.iYLocation = e.Location.Y;
                        }
                    }
                    else
                    {
                        this.tvTp.Hide(this.treeViewCabinetBinder);
                    }
                }
            }
            catch
            {
                this.tvTp.Hide(this.treeViewCabinetBinder);
            }
        }

        /// <summary>
        /// Hides the tree tooltip as soon as the mouse leaves the tree.
        /// </summary>
        private void DF_TreeView_MouseLeave(System.Object sender, EventArgs e)
        {
            this.tvTp.Hide(this.treeViewCabinetBinder);
        }

        private void DF_NodeSelected_DoubleClick(System.Object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        /// <summary>
        /// Exports the list view to DFFileSearchPrint.csv in a folder the user picks. Ini entry 114
        /// holds the last folder, which is used as the dialog's starting point and updated
        /// afterwards.
        /// </summary>
        public void DF_Print_ListView_Entries()
        {
            this.DFFolderBrowserDialog.Description = "[ DF ] 書き出しファイルの保存先選択";
            this.DFFolderBrowserDialog.ShowNewFolderButton = true;

            ReadIni readIni = new ReadIni();
            string sPathPrevious = readIni.ReadInitFile(114);
            if (sPathPrevious != null && sPathPrevious.Length > 0)
            {
                this.DFFolderBrowserDialog.SelectedPath = sPathPrevious;
            }
            DialogResult result = this.DFFolderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string sStatus = "OK";
                string sPath = this.DFFolderBrowserDialog.SelectedPath;
                string sFile = sPath + "\\" + "DFFileSearchPrint.csv";
                // An existing export file is deleted first. If the delete throws, for example
                // because the file is in use, a message is shown and nothing is written, but the
                // folder is still saved to the ini below.
                if (File.Exists(sFile))
                {
                    try
                    {
                        dataFile.DF_Delete_File(sFile);
                    }
                    catch
                    {
                        sStatus = "NOT";
                        this.labelMessage.Text = "・印刷出力ファイルが現在使用中です。";
                    }
                }

                if (sStatus == "OK")
                {
                    try
                    {
                        // The writer is opened in append mode with Shift_JIS encoding. The old
                        // file was deleted just before, so the output starts fresh with the title
                        // line.
                        StreamWriter writer = new StreamWriter(sFile, true, Encoding.GetEncoding("shift_jis"));

                        string sColumnName = "";
                        string sColumnPath = "";
                        string sColumnPath2 = "";
                        string sColumnPicture = "";
                        try
                        {
                            writer.WriteLine("[Document Fusion] " + "　インテリジェント・バインダー,," + DateTime.Now.ToString());

                        }
                        catch
                        {
                        }

                        // Each row writes column 1 as the name and column 2 as the path. Only in
                        // "FILE" mode are columns 3 and 6 written as well. In other modes those
                        // two fields stay empty, because they are set to "" before the loop and
                        // never assigned.
                        for (int i = 0; i < listView.Items.Count; i++)
                        {
                            sColumnName = listView.Items[i].SubItems[1].Text;
                            sColumnPath = listView.Items[i].SubItems[2].Text;

                            if (this.sSearchFileFolder == "FILE")
                            {
                                sColumnPath2 = listView.Items[i].SubItems[3].Text;
                                sColumnPicture = listView.Items[i].SubItems[6].Text;
                            }

                            // Column 6 joined with the name gives the item's full path.
                            // DFCheckCSVFile reads that item, and its line data and explanation
                            // are taken from dataFile.CSV.
                            string sFolder = listView.Items[i].SubItems[6].Text + "\\" + listView.Items[i].SubItems[1].Text;
                            sCSVLineHeader = "";
                            sCSVLineData = "";
                            sCSVLineExplanation = "";
                            dataFile.DFCheckCSVFile(sFolder, false, this.sSearchOption);
                            sCSVLineData = dataFile.CSV.sCSVLineData;
                            sCSVLineExplanation = dataFile.CSV.sCSVLineExplanation;
                            sCSVExist = dataFile.CSV.sCSVExist;

                            string ss = sCSVLineData + sCSVLineExplanation;
                            // Line breaks are removed, so each list row stays a single line of the
                            // output file.
                            ss = ss.Replace("\r\n", "");
                            // Writes the row as five comma-separated fields, each wrapped in
                            // double quotes.
                            writer.WriteLine("\"" + sColumnName + "\",\"" + sColumnPath + "\",\"" + sColumnPath2 + "\",\"" + sColumnPicture + "\",\"" + ss + "\"");
                        }
                        writer.Close();
                        this.labelMessage.Text = "このリスト表示内容は、'" + sPath + "' の" + "'DFFileSearchPrint.csv' " + "に書き出されました。";
                    }
                    catch
                    {
                        // Any exception while writing, such as a row with fewer than seven
                        // sub-items, ends the export with this failure message.
                        this.labelMessage.Text = "・ファイルへの書き出しが失敗しました。";
                    }
                }
                // The chosen folder is saved in the ini for the next export, even after a failed
                // delete or write.
                if (sPath.Length > 0)
                {
                    readIni.ReadInitFile(114, "UPDATE", sPath);
                }
            }
        }

        /// <summary>
        /// Removes every comma from the input, so for example "a,b,c" becomes "abc".
        /// </summary>
        public string DF_Check_Comma(string inLine)
        {
            return inLine.Replace(",", "");
        }

        /// <summary>
        /// Shows the binder's saved search conditions (「しおり」). A picked one becomes the current
        /// condition and the binder is searched with it, as after the condition editor; "RESET"
        /// clears the conditions and lists the whole binder again.
        /// </summary>
        public void DF_SearchTable_Display()
        {
            // The bookmark dialog gets the binder URL, the "FILE" mode and the binder name. Its
            // sComplete value decides the path taken below.
            FormDF_SearchTable_Display searchTable = new FormDF_SearchTable_Display(this.sBinderURL, "FILE", this.sBinderName);
            searchTable.ShowDialog();
            if (searchTable.sComplete == "RESET")
            {
                // Reset: the join mode goes back to "OR" and the word, file-name and color
                // conditions are emptied. Date search becomes "NONE", and bFileTypeList[11] (the
                // all-types flag) is set. The free-text input is shown again, and the color button
                // returns in SQL mode only.
                this.sSearchTableType = "OR";
                this.sSearchTableFileName = "";
                this.sSearchTableWord = "";
                this.sSearchTableColor = "";
                this.sSearchTableDateSearch = "NONE";
                this.bFileTypeList[11] = true;
                this.bSearchConditionSet = false;
                this.bColorConditionSet = false;
                this.sDisplayOption = "All";
                this.pictureBoxSearchInput.Visible = true;
                this.textBoxSearchText.Visible = true;
                this.textBoxSearchText.Text = "";
                if (this.sCSVOrSQL == "SQL")
                {
                    this.buttonColorSelection.Visible = true;
                }
                this.Display_FileList();
                return;
            }
            // Any result other than "RESET" or "COMPLETED" leaves every field unchanged.
            if (searchTable.sComplete != "COMPLETED")
            {
                return;
            }

            this.sSearchTableName = searchTable.sSearchTableName;
            // 「しおり」の語は検索対象（ファイル名・キーワード）のどれにも使う
            this.sSearchTableFileName = searchTable.sSearchTableWord;
            this.sSearchTableType = searchTable.sSearchTableType;
            this.sSearchTableWord = searchTable.sSearchTableWord;
            this.sSearchTableDateSearch = searchTable.sSearchTableDateSearch;
            this.sSearchTableDateType = searchTable.sSearchTableDateType;
            this.sSearchTableDatePeriod = searchTable.sSearchTableDatePeriod;
            this.sSearchTableDate1 = searchTable.sSearchTableDate1;
            this.sSearchTableDate2 = searchTable.sSearchTableDate2;
            this.sSearchTableRuleFolder = searchTable.sSearchTableRuleFolder;
            this.sSearchTableData = searchTable.sSearchTableData;
            this.sSearchTableFileType = searchTable.sSearchTableFileType;
            this.sSearchTableFileTypeFreeForm = searchTable.sSearchTableFileTypeFreeForm;
            this.sSearchTableColor = searchTable.sSearchTableColor;
            this.sSearchTarget = searchTable.sSearchTarget;
            this.iSearchTableNumberDays = 0;
            // An empty or non-numeric day count stays 0, because TryParse writes 0 to its out
            // field when parsing fails.
            if (searchTable.sSearchTableNumberDays.Length > 0)
            {
                int.TryParse(searchTable.sSearchTableNumberDays, out this.iSearchTableNumberDays);
            }

            // The stored file-type flags and free-form types become the type masks of the search.
            this.sSearchFileTypeInputRaw = searchTable.sSearchTableFileTypeFreeForm;
            // The twelve DF_SetFileTypeMask calls below read the bFileType* flags, so the two
            // file-type helpers run first. The bFileTypeOther flag gets no mask of its own.
            this.DF_SearchTable_CreateFileTypeList();
            this.DF_SearchTable_FileTypeDecode();
            this.DF_SetFileTypeMask(DF_FileType.Word, this.bFileTypeWord);
            this.DF_SetFileTypeMask(DF_FileType.Excel, this.bFileTypeExcel);
            this.DF_SetFileTypeMask(DF_FileType.PowerPoint, this.bFileTypePowerPoint);
            this.DF_SetFileTypeMask(DF_FileType.Image, this.bFileTypeImage);
            this.DF_SetFileTypeMask(DF_FileType.HTML, this.bFileTypeHTML);
            this.DF_SetFileTypeMask(DF_FileType.PDF, this.bFileTypePDF);
            this.DF_SetFileTypeMask(DF_FileType.FX, this.bFileTypeFX);
            this.DF_SetFileTypeMask(DF_FileType.CSV, this.bFileTypeCSV);
            this.DF_SetFileTypeMask(DF_FileType.Exe, this.bFileTypeExe);
            this.DF_SetFileTypeMask(DF_FileType.Dll, this.bFileTypeDll);
            this.DF_SetFileTypeMask(DF_FileType.DF, this.bFileTypeDF);
            this.DF_SetFileTypeMask(DF_FileType.AllType, this.bFileTypeAll);

            try
            {
                // An empty or non-numeric date string makes Convert.ToInt32 throw. The catch then
                // sets the date to 0 and does not stop the search.
                this.lDate1 = Convert.ToInt32(this.sSearchTableDate1);
            }
            catch
            {
                this.lDate1 = 0L;
            }
            try
            {
                this.lDate2 = Convert.ToInt32(this.sSearchTableDate2);
            }
            catch
            {
                this.lDate2 = 0L;
            }
            // The saved conditions become the live inputs. Each raw value also gets an unchanged
            // original copy.
            this.sSearchOption = this.sSearchTableType;
            this.sSearchFileNameInputRaw = this.sSearchTableFileName;
            this.sSearchFileNameInputRawOriginal = this.sSearchTableFileName;
            this.sSearchWordInputRaw = this.sSearchTableWord;
            this.sSearchWordInputRawOriginal = this.sSearchTableWord;
            this.sSearchColorInputRaw = this.sSearchTableColor;
            this.sSearchColorInputRawOriginal = this.sSearchTableColor;
            // Date search is off only for "NONE" or "", and any other stored value turns it on.
            this.bDateSearch = !(this.sSearchTableDateSearch == "NONE" || this.sSearchTableDateSearch == "");
            // Date-type codes: CREATION 0, ACCESS 2, PICTURE 3. Anything else, including
            // MODIFICATION, gives 1.
            if (this.sSearchTableDateType == "CREATION")
            {
                this.iDateSearchType = 0;
            }
            else if (this.sSearchTableDateType == "ACCESS")
            {
                this.iDateSearchType = 2;
            }
            else if (this.sSearchTableDateType == "PICTURE")
            {
                this.iDateSearchType = 3;
            }
            else
            {
                this.iDateSearchType = 1;
            }
            // Period codes: BEFORE 0, BETWEEN 2, SPECIFIED 3, ONE-WEEK 4, NUMBER-DAY 5. Anything
            // else, including AFTER, gives 1.
            if (this.sSearchTableDatePeriod == "BEFORE")
            {
                this.iDateSearchTimeType = 0;
            }
            else if (this.sSearchTableDatePeriod == "BETWEEN")
            {
                this.iDateSearchTimeType = 2;
            }
            else if (this.sSearchTableDatePeriod == "SPECIFIED")
            {
                this.iDateSearchTimeType = 3;
            }
            else if (this.sSearchTableDatePeriod == "ONE-WEEK")
            {
                this.iDateSearchTimeType = 4;
            }
            else if (this.sSearchTableDatePeriod == "NUMBER-DAY")
            {
                this.iDateSearchTimeType = 5;
            }
            else
            {
                this.iDateSearchTimeType = 1;
            }

            // The binder is searched as after the condition editor.
            if (this.sTopFolderFull.Length > 0)
            {
                // With no top folder, the conditions are stored but no search runs. Otherwise the
                // free-text input and the color button are hidden while a saved condition is
                // active, and the results are shown as a "List".
                this.buttonColorSelection.Visible = false;
                this.pictureBoxSearchInput.Visible = false;
                this.textBoxSearchText.Visible = false;
                this.textBoxSearchText.Text = "";
                this.bSearchConditionSet = true;
                this.sDisplayOption = "List";
                this.sBackCheck = "SELECTED";
                this.labelMessage.Text = "";
                this.iListViewListedNumTotal = 0;
                this.bListViewCreateInitial = true;
                this.bInitialDisplay = true;
                this.listView.Columns.Clear();
                this.listView.Items.Clear();
                // The binder header is always written. The folder header is added only when the
                // SQL data file holds no records for sTopFolderFull, and the database-table search
                // comes after both headers.
                this.DF_ListView_DisplayBinderHeader(this.sBinderURL);
                if (dataFile.DF_SQLDataFile_CountRecord(this.sTopFolderFull) == 0)
                {
                    this.DF_ListView_DisplayFolderHeader(this.sTopFolderFull);
                }
                this.DF_Start_SearchOperationDBTable();
            }
        }

        /// <summary>
        /// Opens the condition editor for a binder. The current conditions and file-type list are
        /// handed in through DF_SearchTable_ReceveBack before ShowDialog, so the editor opens with
        /// what is active now.
        /// </summary>
        public void DF_SearchTable_EditList(string operation)
        {
            // The current file types are read first, so bFileTypeList and the raw type input
            // passed to the editor match the live masks.
            this.DF_SearchTable_ReadCurrentFileType();
            V4_FormDF_SearchTable_Edit tform4_df_SearchTable_Edit = new V4_FormDF_SearchTable_Edit(this.sBinderURL, this.sBinderName, this.sRuleSelected, "FILE", operation);
            tform4_df_SearchTable_Edit.DF_SearchTable_ReceveBack(
                    this.sSearchTableFileName,
                    this.sSearchTableType,
                    this.sSearchTableWord,
                    this.sSearchTableDateSearch,
                    this.sSearchTableDateType,
                    this.sSearchTableDatePeriod,
                    this.sSearchTableDate1,
                    this.sSearchTableDate2,
                    this.sSearchTableRuleFolder,
                    this.sSearchTableData,
                    this.sSearchFileTypeInputRaw,
                    this.bFileTypeList,
                    this.iSearchTableNumberDays,
                    this.sSearchTarget,
                    this.sSearchTableColor
                    );
            tform4_df_SearchTable_Edit.ShowDialog();

            // Only a "COMPLETED" editor changes anything. Any other result leaves every field
            // unchanged.
            if (tform4_df_SearchTable_Edit.sComplete == "COMPLETED")
            {
                this.bSearchStart = tform4_df_SearchTable_Edit.bSearchStart;

                // When the editor asks for the image list to be shown again, the search is
                // cancelled, and the code takes the reset branch at the bottom.
                if (tform4_df_SearchTable_Edit.bRedisplayImageList == true)
                {
                    this.bSearchStart = false;
                }

                if (this.bSearchStart)
                {
                    this.buttonColorSelection.Visible = false;
                    this.pictureBoxSearchInput.Visible = false;
                    this.textBoxSearchText.Visible = false;
                    this.textBoxSearchText.Text = "";
                    this.bSearchConditionSet = true;
                    // A reset in the editor shows all files. Otherwise the filtered result is
                    // shown as a "List".
                    if (tform4_df_SearchTable_Edit.bResetStatus)
                    {
                        this.sDisplayOption = "All";
                    }
                    else
                    {
                        this.sDisplayOption = "List";
                    }

                    // In "EDIT" mode only the inputs are hidden and the display option is set. The
                    // editor's conditions are not copied, and no search runs.
                    if (operation == "EDIT")
                    {
                        return;
                    }

                    // Indices 0 to 11 of the editor's list map in order to Word, Excel,
                    // PowerPoint, Image, HTML, PDF, FX, CSV, Exe, Dll, Other and All. The DF type
                    // is always cleared here.
                    this.bFileTypeWord = tform4_df_SearchTable_Edit.bFileTypeList[0];
                    this.bFileTypeExcel = tform4_df_SearchTable_Edit.bFileTypeList[1];
                    this.bFileTypePowerPoint = tform4_df_SearchTable_Edit.bFileTypeList[2];
                    this.bFileTypeImage = tform4_df_SearchTable_Edit.bFileTypeList[3];
                    this.bFileTypeHTML = tform4_df_SearchTable_Edit.bFileTypeList[4];
                    this.bFileTypePDF = tform4_df_SearchTable_Edit.bFileTypeList[5];
                    this.bFileTypeFX = tform4_df_SearchTable_Edit.bFileTypeList[6];
                    this.bFileTypeCSV = tform4_df_SearchTable_Edit.bFileTypeList[7];
                    this.bFileTypeExe = tform4_df_SearchTable_Edit.bFileTypeList[8];
                    this.bFileTypeDll = tform4_df_SearchTable_Edit.bFileTypeList[9];
                    this.bFileTypeOther = tform4_df_SearchTable_Edit.bFileTypeList[10];
                    this.bFileTypeAll = tform4_df_SearchTable_Edit.bFileTypeList[11];

                    this.bFileTypeDF = false;

                    this.bDisplayAllFolder = tform4_df_SearchTable_Edit.bDisplayAllFolder;
                    this.sSearchTarget = tform4_df_SearchTable_Edit.sSearchTarget;

                    // The file-type state is read again after the flags have changed, and then the
                    // twelve masks are set from the new flags.
                    this.DF_SearchTable_ReadCurrentFileType();

                    this.DF_SetFileTypeMask(DF_FileType.Word, this.bFileTypeWord);
                    this.DF_SetFileTypeMask(DF_FileType.Excel, this.bFileTypeExcel);
                    this.DF_SetFileTypeMask(DF_FileType.PowerPoint, this.bFileTypePowerPoint);
                    this.DF_SetFileTypeMask(DF_FileType.Image, this.bFileTypeImage);
                    this.DF_SetFileTypeMask(DF_FileType.HTML, this.bFileTypeHTML);
                    this.DF_SetFileTypeMask(DF_FileType.PDF, this.bFileTypePDF);
                    this.DF_SetFileTypeMask(DF_FileType.FX, this.bFileTypeFX);
                    this.DF_SetFileTypeMask(DF_FileType.CSV, this.bFileTypeCSV);
                    this.DF_SetFileTypeMask(DF_FileType.Exe, this.bFileTypeExe);
                    this.DF_SetFileTypeMask(DF_FileType.Dll, this.bFileTypeDll);
                    this.DF_SetFileTypeMask(DF_FileType.DF, this.bFileTypeDF);
                    this.DF_SetFileTypeMask(DF_FileType.AllType, this.bFileTypeAll);

                    // The fields are first cleared and then overwritten, so afterwards every
                    // sSearchTable* value is exactly what the editor returned.
                    this.sSearchTableFileName = "";
                    this.sSearchTableType = "OR";
                    this.sSearchTableWord = "";
                    this.sSearchTableColor = "";
                    this.sSearchTableDateSearch = "";
                    this.sSearchTableDateType = "";
                    this.sSearchTableDatePeriod = "";
                    this.sSearchTableDate1 = "";
                    this.sSearchTableDate2 = "";
                    this.sSearchTableRuleFolder = "";
                    this.sSearchTableData = "";
                    this.iSearchTableNumberDays = 0;

                    this.sSearchTableFileName = tform4_df_SearchTable_Edit.sSearchTableFileName;
                    this.sSearchTableType = tform4_df_SearchTable_Edit.sSearchTableType;
                    this.sSearchTableWord = tform4_df_SearchTable_Edit.sSearchTableWord;
                    this.sSearchTableColor = tform4_df_SearchTable_Edit.sSearchTableColor;
                    this.sSearchTableDateSearch = tform4_df_SearchTable_Edit.sSearchTableDateSearch;
                    this.sSearchTableDateType = tform4_df_SearchTable_Edit.sSearchTableDateType;
                    this.sSearchTableDatePeriod = tform4_df_SearchTable_Edit.sSearchTableDatePeriod;
                    this.sSearchTableDate1 = tform4_df_SearchTable_Edit.sSearchTableDate1;
                    this.sSearchTableDate2 = tform4_df_SearchTable_Edit.sSearchTableDate2;
                    this.sSearchTableRuleFolder = tform4_df_SearchTable_Edit.sSearchTableRuleFolder;
                    this.sSearchTableData = tform4_df_SearchTable_Edit.sSearchTableData;
                    this.iSearchTableNumberDays = 0;
                    this.iSearchTableNumberDays = tform4_df_SearchTable_Edit.iSearchTableNumberDays;

                    this.sSearchFileTypeInput = tform4_df_SearchTable_Edit.sSearchFileTypeInputList;
                    this.iSearchFileTypeInputNum = tform4_df_SearchTable_Edit.iSearchFileTypeInputNum;
                    this.sSearchFileTypeInputRaw = tform4_df_SearchTable_Edit.sSearchFileTypeInputRaw;

                    // Non-numeric or empty date strings fall back to 0, the same as in the
                    // bookmark display.
                    try
                    {
                        this.lDate1 = Convert.ToInt32(this.sSearchTableDate1);
                    }
                    catch
                    {
                        this.lDate1 = 0L;
                    }
                    try
                    {
                        this.lDate2 = Convert.ToInt32(this.sSearchTableDate2);
                    }
                    catch
                    {
                        this.lDate2 = 0L;
                    }
                    this.sSearchOption = this.sSearchTableType;
                    this.sSearchFileNameInputRaw = this.sSearchTableFileName;
                    this.sSearchFileNameInputRawOriginal = this.sSearchTableFileName;
                    this.sSearchWordInputRaw = this.sSearchTableWord;
                    this.sSearchWordInputRawOriginal = this.sSearchTableWord;
                    this.sSearchColorInputRaw = this.sSearchTableColor;
                    this.sSearchColorInputRawOriginal = this.sSearchTableColor;

                    // Date search is off only for "NONE" or an empty string.
                    if (this.sSearchTableDateSearch == "NONE" || this.sSearchTableDateSearch == "")
                    {
                        this.bDateSearch = false;
                    }
                    else
                    {
                        this.bDateSearch = true;
                    }

                    // Same codes as the bookmark path, here with explicit MODIFICATION 1 and AFTER
                    // 1 branches. Unknown values still give 1.
                    if (this.sSearchTableDateType == "CREATION")
                    {
                        this.iDateSearchType = 0;
                    }
                    else if (this.sSearchTableDateType == "MODIFICATION")
                    {
                        this.iDateSearchType = 1;
                    }
                    else if (this.sSearchTableDateType == "ACCESS")
                    {
                        this.iDateSearchType = 2;
                    }
                    else if (this.sSearchTableDateType == "PICTURE")
                    {
                        this.iDateSearchType = 3;
                    }
                    else
                    {
                        this.iDateSearchType = 1;
                    }

                    if (this.sSearchTableDatePeriod == "BEFORE")
                    {
                        this.iDateSearchTimeType = 0;
                    }
                    else if (this.sSearchTableDatePeriod == "AFTER")
                    {
                        this.iDateSearchTimeType = 1;
                    }
                    else if (this.sSearchTableDatePeriod == "BETWEEN")
                    {
                        this.iDateSearchTimeType = 2;
                    }
                    else if (this.sSearchTableDatePeriod == "SPECIFIED")
                    {
                        this.iDateSearchTimeType = 3;
                    }
                    else if (this.sSearchTableDatePeriod == "ONE-WEEK")
                    {
                        this.iDateSearchTimeType = 4;
                    }
                    else if (this.sSearchTableDatePeriod == "NUMBER-DAY")
                    {
                        this.iDateSearchTimeType = 5;
                    }
                    else
                    {
                        this.iDateSearchTimeType = 1;
                    }

                    // "SETUP-CSV" forces a file-name search with no date condition, whatever the
                    // editor returned.
                    if (operation == "SETUP-CSV")
                    {
                        this.sSearchTarget = "FileName";

                        this.sSearchTableDateSearch = "NONE";
                        this.bDateSearch = false;
                    }

                    // For a cabinet, the cabinet name becomes the search root.
                    if (this.sCabinetBinderSelection == "Cabinet")
                    {
                        this.sTopFolderFull = this.sCabinetNameCurrent;
                    }

                    // An empty root leaves the new conditions stored without showing or searching
                    // anything.
                    if (this.sTopFolderFull.Length > 0)
                    {
                        this.sBackCheck = "SELECTED";
                        this.labelMessage.Text = "";
                        this.labelFolderName.Text = this.sTopFolderFull;
                        this.labelMessage.Text = "";
                        this.iListViewListedNumTotal = 0;

                        // In CSV mode the method stops here, after the labels are updated, without
                        // running a search.
                        if (this.sCSVOrSQL == "CSV")
                        {
                            return;
                        }

                        if (this.sCSVOrSQL == "SQL")
                        {
                            // refresh output display
                            this.bListViewCreateInitial = true;
                            this.bInitialDisplay = true;
                            this.listView.Columns.Clear();
                            this.listView.Items.Clear();

                            // The header depends on the selection. A cabinet gets the cabinet
                            // header, and a binder or any other selection gets the binder header,
                            // plus the folder header when the folder has no SQL records.
                            if (this.sCabinetBinderSelection == "Binder")
                            {
                                this.DF_ListView_DisplayBinderHeader(this.sBinderURL);
                                if (dataFile.DF_SQLDataFile_CountRecord(this.sTopFolderFull) == 0)
                                {
                                    this.DF_ListView_DisplayFolderHeader(this.sTopFolderFull);
                                }

                            }
                            else if (this.sCabinetBinderSelection == "Cabinet")
                            {
                                this.DF_ListView_DisplayCabinetHeader(this.sBinderURL);
                            }
                            else
                            {
                                this.DF_ListView_DisplayBinderHeader(this.sBinderURL);
                                if (dataFile.DF_SQLDataFile_CountRecord(this.sTopFolderFull) == 0)
                                {
                                    this.DF_ListView_DisplayFolderHeader(this.sTopFolderFull);
                                }
                            }
                            this.DF_Start_SearchOperationDBTable();

                            return;
                        }
                    }
                }
                else
                {
                    // The search was not started. The conditions are reset as for a bookmark
                    // "RESET", and the whole binder or cabinet list is shown again.
                    this.sSearchTableType = "OR";
                    this.sSearchTableFileName = "";
                    this.sSearchTableWord = "";
                    this.sSearchTableColor = "";
                    this.sSearchTableDateSearch = "NONE";

                    this.bFileTypeList[11] = true;

                    this.bSearchConditionSet = false;
                    this.bColorConditionSet = false;
                    this.sDisplayOption = "All";

                    this.pictureBoxSearchInput.Visible = true;
                    this.textBoxSearchText.Visible = true;
                    this.textBoxSearchText.Text = "";
                    // The color button comes back only in SQL mode.
                    if (this.sCSVOrSQL == "SQL")
                    {
                        this.buttonColorSelection.Visible = true;
                    }

                    // A cabinet gets its own file list. Binder and any other selection use the
                    // binder list.
                    if (this.sCabinetBinderSelection == "Binder")
                    {
                            this.Display_FileList();
                    }
                    else if (this.sCabinetBinderSelection == "Cabinet")
                    {
                        this.Display_FileListCabinet();
                    }
                    else
                    {
                        this.Display_FileList();
                    }
                }
            }
            else if (operation == "SETUP")
            {
            }
        }
    }
}
