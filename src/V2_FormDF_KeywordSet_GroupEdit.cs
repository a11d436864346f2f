/*
 * Edits the keyword sets kept in a data folder. DF_KWGroup_InitialSetup reads them through
 * DFDataFile into sKWComponentTable, where each used row holds an ID in column 1, a name in column
 * 2 and up to 20 keywords in columns 3 to 22. The list view shows one name per row, and the 20
 * text boxes show the keywords of one row. Before another row is shown,
 * DF_KWComponent_CaptureCurrentTextBoxes copies the boxes back into the row named by
 * iListView_KWComponentIndexSelectedPrevious, so that index has to keep naming the row the boxes
 * display. Context-menu and button handlers reorder, copy, rename, add and delete rows in memory
 * and then reload the list from the table. DF_KWTable_ReadWrite with "WRITE" saves the table when
 * a set is added, when edits are applied and when the form is left; applying can also record the
 * folder, store a changed password and make the folder the default.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DF_FileSearch.Properties;

namespace DF_FileSearch
{
    /// <summary>
    /// キーワード・グループ（キーワードの集合）を編集するフォーム
    /// </summary>
    public class V2_FormDF_KeywordSet_GroupEdit : Form
    {
	    //------------------------------------Constructor----------------------

	    public V2_FormDF_KeywordSet_GroupEdit(string folderName, bool resetDataFolder)
	    {
		    // Creates every control and wires the event handlers, so it has to run before any line
		    // below touches a control.
		    InitializeComponent();
		    //
		    labelDescription.Text = "・　キーワード・セットの編集ができます。";

		    // Read only by the apply button, which then makes the edited folder the default
		    // keyword folder.
		    bResetDataFolder = resetDataFolder;

		    // Empties the 100-entry sKWTable that the paging methods read, so a page never shows
		    // null text.
		    Initialize_KWTable();

		    // Hides the three folder and password option buttons; their branches in
		    // DF_Button_Clicked run only if these buttons are shown again.
		    buttonKWOther.Visible = false;
		    buttonKWDefault.Visible = false;
		    buttonKWPassword.Visible = false;

		    // Paging stays hidden, so iPageNum stays 0 unless these buttons are shown.
		    buttonPrevious.Visible = false;
		    buttonNext.Visible = false;

		    // The per-user folder from DFDataFile is both the first folder loaded and the target
		    // of the reset button, through sUserSystemFolder.
		    string sKWFolder = dataFile.DF_UserSystemFolder_Get();
		    sKWGroupFolderFull = sKWFolder;

		    sUserSystemFolder = sKWFolder;

		    // Must come before DF_KWGroup_InitialSetup, which clears and fills the boxes through
		    // tbControl; in the reverse order those array slots are still null.
		    DF_TextBoxControl_SetToTable();

		    // If the folder is missing, only the folder label changes and the table stays empty.
		    DF_KWGroup_InitialSetup(sKWGroupFolderFull);
	    }
	    //

	    //------------------------------------Instance Variables----------------------
	    //
	    private const int iKWTableEntryNumMax = 500;
	    private const int iKWSetTableEntryNum = 12;
	    /// <summary>
	    /// Width of a component row: column 1 is the ID, column 2 the name and columns 3 to 22 the
	    /// 20 keywords, one per text box.
	    /// </summary>
	    private const int iKWComponentTableEntryNum = 23;
	    private const int iKWRuleTableEntryNum = 2;
	    private const int iKWSetEntryTableEntryNum = 4;
	    private const int iKWSetEntryTableEntryWidth = 3;
	    /// <summary>
	    /// Column of the set name; keyword k (1-based) is stored at column iKWNamePosition + k, so
	    /// keyword 1 is in column 3.
	    /// </summary>
	    private const int iKWNamePosition = 2;
	    private const int iKWIDPosition = 1;
	    private const int iKWGroupNamePosition = 11;
	    /// <summary>
	    /// Size of sComponentUsed and sKWTable; sKWTable's 100 entries are 5 pages of 20 rows.
	    /// </summary>
	    private const int iKWComponentUsed = 100;
	    /// <summary>
	    /// Count of keyword rows on screen; tbControl and btControl have this many slots and
	    /// iRowNumMax has the same value.
	    /// </summary>
	    private const int iTextBoxNum = 20;
	    private const int iRowNumMax = 20;
	    /// <summary>
	    /// The page handler uses the literal 4 as the last page index, which matches these 5 pages.
	    /// </summary>
	    private const int iPageNumMax = 5;


	    public string[,] sKWSetTable = new string[iKWTableEntryNumMax, iKWSetTableEntryNum];
	    /// <summary>
	    /// The working table of keyword sets, 500 rows by 23 columns. DF_KWGroup_InitialSetup
	    /// replaces this reference with the array held by dataFile, and the move and delete methods
	    /// change it in place.
	    /// </summary>
	    public string[,] sKWComponentTable = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
	    public string[,] sKWRuleTable = new string[iKWTableEntryNumMax, iKWRuleTableEntryNum];
	    public string[,] sKWSetEntryTable = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];
	    public string[,] CPIDList = new string[iKWSetEntryTableEntryNum, iKWSetEntryTableEntryWidth];
	    public int iKWSetTableNum;
	    /// <summary>
	    /// Number of rows in use; rows from this index on are free, and a new set is written at
	    /// this index.
	    /// </summary>
	    public int iKWComponentTableNum;
	    public int iKWSetEntryTableNum;
	    /// <summary>
	    /// Number of non-empty keywords the last display put into the boxes; the down-move stops at
	    /// this entry.
	    /// </summary>
	    private int iKWKeywordEntryNum;

	    /// <summary>
	    /// Supplies the folder, the table reads and writes, the password check and the config
	    /// update.
	    /// </summary>
	    DFDataFile dataFile = new DFDataFile();

	    // Dataset variable
	    private TextBox[] tbControl = new TextBox[iTextBoxNum];
	    /// <summary>
	    /// Slot i of tbControl and of btControl holds row i + 1 (textBoxE1 and buttonE1 are slot
	    /// 0), so a button and its box share an index.
	    /// </summary>
	    private Button[] btControl = new Button[iTextBoxNum];

	    /// <summary>
	    /// Filled with the same controls by Create_ControlArraies.
	    /// </summary>
	    public Button[] aButtonRow = new Button[iRowNumMax];
	    public TextBox[] aTextBoxRow = new TextBox[iRowNumMax];

        /// <summary>
        /// Passed as the operation of DF_ListView_LoadFromList, which does not read that argument.
        /// </summary>
        private string sContextMenuType = "NONE";
	    /// <summary>
	    /// The list view DF_ListView_LoadFromList clears and fills; it has to be set before that
	    /// method runs.
	    /// </summary>
	    private ListView lvCurrent;
	    private string[,] sListViewListSelected;
	    /// <summary>
	    /// Item count at the last click; the context menu's down and bottom moves and the position
	    /// dialog are bounded by it.
	    /// </summary>
	    private int iListView_LengthCurrent;
	    private int iListView_KWSetIndexSelected;
	    private int iListView_KWSetIndexSelectedPrevious;
	    private int iListView_KWSetEntryIndexSelected;
	    private int iListView_KWSetEntryIndexSelectedPrevious;
	    /// <summary>
	    /// Table row of the set chosen in the list; the move, copy, rename and delete operations
	    /// act on this row.
	    /// </summary>
	    private int iListView_KWComponentIndexSelected;
	    /// <summary>
	    /// Row that DF_KWComponent_CaptureCurrentTextBoxes writes into; every path that shows a row
	    /// sets this to that row after showing it.
	    /// </summary>
	    private int iListView_KWComponentIndexSelectedPrevious;
	    /// <summary>
	    /// 1-based target position from the number dialog; row iListView_IndexNew - 1 is the
	    /// destination.
	    /// </summary>
	    private int iListView_IndexNew;
	    /// <summary>
	    /// Number of columns the BOTTOM and NUMBER moves shift; it is 0 until a list item is
	    /// clicked, which sets it to 23.
	    /// </summary>
	    private int iListView_SecondIndexNum;

	    /// <summary>
	    /// 1-based keyword row picked with a row button, used by the up and down moves and by the
	    /// highlight.
	    /// </summary>
	    private int iCompButtonSelected;
	    /// <summary>
	    /// Name of the clicked set, shown by the delete and rename dialogs.
	    /// </summary>
	    private string sItemNameSelected = "";
        /// <summary>
        /// Set to "EDITING" by the editing actions in this form.
        /// </summary>
        private string sExitingCheck = "NONE";
        /// <summary>
        /// "UPDATED" after edits are applied, so the back button closes without the exit warning;
        /// reset to "CANCEL" on a confirmed exit. It is public, so it stays readable from outside
        /// the form.
        /// </summary>
        public string sUpdateCancel = "CANCEL";
	    public string sUpdateRule = "NONE";

	    private int iMaxNumber_SETID;
        /// <summary>
        /// Highest component ID reported by the last read; a new or copied set gets this plus 1,
        /// and the field then grows by 1.
        /// </summary>
        private int iMaxNumber_CPID;

	    /// <summary>
	    /// Name and ID of the set last clicked in the list.
	    /// </summary>
	    private string sCPName = "";
        private string sCPIDNumber = "";

        private string[] sComponentUsed = new string[iKWComponentUsed];
	    private int iComponentUsed;

	    /// <summary>
	    /// Page data shown by Display_KWTableData, 20 entries per page.
	    /// </summary>
	    private string[] sKWTable = new string[iKWComponentUsed];

	    /// <summary>
	    /// Folder the table is read from and written to; the folder browser and
	    /// DF_KWGroup_InitialSetup change it.
	    /// </summary>
	    private string sKWGroupFolderFull = "";
	    private string sDFAppFolder = "";
	    private string sFolderBrowserSelected = "";

	    private bool bResetDataFolder = false;
	    /// <summary>
	    /// New password from the password dialog, written to the config only while
	    /// sCheckPasswordUpdated is "UPDATED".
	    /// </summary>
	    private string sPasswordNew = "";
	    private string sPasswordCurrent = "";
	    private string sCheckPasswordUpdated = "NONE";

	    /// <summary>
	    /// Per-user folder that the reset button reloads from.
	    /// </summary>
	    private string sUserSystemFolder = "";

	    /// <summary>
	    /// Current page, 0 to 4; page p shows sKWTable entries p*20 to p*20+19.
	    /// </summary>
	    private int iPageNum;
	    private int iRowNumber;
	    //
	    //
	    //--------------------------------Form Process -----------------------------------------------------


	    /// <summary>
	    /// キーワードデータを編集するためのコントロールアレイを作成
	    /// </summary>
	    public void DF_TextBoxControl_SetToTable()
	    {
		    // Box order has to match column order, because the capture writes tbControl[ii] to
		    // column 3 + ii; btControl below is filled in the same order so DF_CompButton_Clicked
		    // can turn a button into its row number.
		    tbControl[0] = textBoxE1;
		    tbControl[1] = textBoxE2;
		    tbControl[2] = textBoxE3;
		    tbControl[3] = textBoxE4;
		    tbControl[4] = textBoxE5;
		    tbControl[5] = textBoxE6;
		    tbControl[6] = textBoxE7;
		    tbControl[7] = textBoxE8;
		    tbControl[8] = textBoxE9;
		    tbControl[9] = textBoxE10;
		    tbControl[10] = textBoxE11;
		    tbControl[11] = textBoxE12;
		    tbControl[12] = textBoxE13;
		    tbControl[13] = textBoxE14;
		    tbControl[14] = textBoxE15;
		    tbControl[15] = textBoxE16;
		    tbControl[16] = textBoxE17;
		    tbControl[17] = textBoxE18;
		    tbControl[18] = textBoxE19;
		    tbControl[19] = textBoxE20;
		    //
		    btControl[0] = buttonE1;
		    btControl[1] = buttonE2;
		    btControl[2] = buttonE3;
		    btControl[3] = buttonE4;
		    btControl[4] = buttonE5;
		    btControl[5] = buttonE6;
		    btControl[6] = buttonE7;
		    btControl[7] = buttonE8;
		    btControl[8] = buttonE9;
		    btControl[9] = buttonE10;
		    btControl[10] = buttonE11;
		    btControl[11] = buttonE12;
		    btControl[12] = buttonE13;
		    btControl[13] = buttonE14;
		    btControl[14] = buttonE15;
		    btControl[15] = buttonE16;
		    btControl[16] = buttonE17;
		    btControl[17] = buttonE18;
		    btControl[18] = buttonE19;
		    btControl[19] = buttonE20;
	    }
	    //

	    /// <summary>
	    /// キーワードデータの編集IndexをリードオンリーでセットするかどうかをControlArrayで一括して実施する。
	    /// </summary>
	    public void DF_TextBoxControl_ReadOnly( bool state )
	    {
		    // Applies to all 20 boxes; a list click calls it with false so the shown set can be
		    // edited.
		    for ( int kk = 0; kk < iRowNumMax; kk++ )
		    {
			    tbControl[kk].ReadOnly = state;
		    }
	    }
	    //

	    /// <summary>
	    /// Form上のボタンがクリックされた意図を判断し、指定された処理を行う。
	    /// ボタンの主な処理は、以下の通りである。
	    /// ①　キーワードセットの追加
	    /// ②　キーワードの順番の入れ替え
	    /// ③　キーワード・セットの書き込み（編集の適用）
	    /// ④　パスワードの変更と保存場所の切り替え
	    /// ⑤　フォームをCloseする。
	    /// </summary>
	    /// <param name="sender"></param>
	    /// <param name="e"></param>
	    private void DF_Button_Clicked(object sender, EventArgs e)
	    {
		    // Shared by the add, back, apply, up, down and option buttons, told apart by comparing
		    // the sender with each field.
		    Button bt = (Button)sender;

		    labelMessage.Text = "";

		    // Runs first so text typed into the boxes reaches the table before any write or move
		    // below; without it the saved file and the moved entries would miss the latest typing.
		    DF_KWComponent_CaptureCurrentTextBoxes();
		    //
		    if (bt == buttonAddKWComponent)
		    {
			    sExitingCheck = "EDITING";
				try
				{
					// Writes the current table before the name dialog; any exception is dropped,
					// so a failed write does not stop the add.
					dataFile.DF_KWTable_ReadWrite("COMPONENT", "WRITE", iKWComponentTableNum, sKWComponentTable, sKWGroupFolderFull);
                }
				catch { }
				FormDF_KeywordNewNameInput formDF_KeywordGroupAdd = new FormDF_KeywordNewNameInput("COMPONENT", "");
				formDF_KeywordGroupAdd.ShowDialog();
				// check is true only when the name dialog was confirmed; on cancel nothing is
				// added.
				if ( formDF_KeywordGroupAdd.check )
				{
					// DF_ListView_AddNewName reloads through lvCurrent, so it must point at the
					// component list first.
					lvCurrent = listViewKWComponent;
					DF_ListView_AddNewName("ListViewKWComponent", formDF_KeywordGroupAdd.sNewName, "" );
				}
		    }
		    else if (bt == buttonBack)
		    {
                // After a confirmed save the form closes without asking again. The table is written
                // first, so edits made since the save are kept.
                if (sUpdateCancel == "UPDATED")
                {
                    dataFile.DF_KWTable_ReadWrite("COMPONENT", "WRITE", iKWComponentTableNum, sKWComponentTable, sKWGroupFolderFull);
                    Close();
                }
                else
                {
                    try
                    {
                        // The table is written before the warning, so even a cancelled exit leaves
                        // the file holding the current edits; exceptions are dropped.
                        dataFile.DF_KWTable_ReadWrite("COMPONENT", "WRITE", iKWComponentTableNum, sKWComponentTable, sKWGroupFolderFull);
                    }
                    catch { }

                    labelMessage.Text = "";
                    bool bCheck = false;
                    FormDF_KeywordSet_Warning formDF_KeywordGroupEditUpdateCheck =
                        new FormDF_KeywordSet_Warning("EXIT");
                    // The form closes only if the exit warning is confirmed; otherwise it stays
                    // open.
                    formDF_KeywordGroupEditUpdateCheck.ShowDialog();
                    if (formDF_KeywordGroupEditUpdateCheck.check)
                    {
                        bCheck = true;
                    }
                    if (bCheck)
                    {
                        // The config gets the new password only if the password dialog reported
                        // "UPDATED" during this session.
                        if (sCheckPasswordUpdated == "UPDATED")
                        {
                            try
                            {
                                    dataFile.DF_Update_ConfigFileKW(sKWGroupFolderFull, sPasswordNew);
                            }
                            catch { }
                        }
                        // Marks the session as not applied before closing.
                        sUpdateCancel = "CANCEL";
                        Close();
                    }
                }
		    }
		    else if (bt == buttonEntryUp)
		    {
			    sExitingCheck = "EDITING";
				DF_Component_Move("UP");
		    }
		    else if (bt == buttonEntryDown)
		    {
			    sExitingCheck = "EDITING";
				DF_Component_Move("DOWN");
		    }
		    else if ( bt == buttonUpdateDB )
		    {
			    //
			    FormDF_KeywordSet_Warning formDF_KeywordSetWarning = 
                    new FormDF_KeywordSet_Warning("V2-KW-GROUP");
                // Nothing is written if this warning is cancelled.
                formDF_KeywordSetWarning.ShowDialog();
		    	if ( formDF_KeywordSetWarning.check )
			    {
					// Unlike the other writes in this handler, this one has no try block, so an
					// exception leaves the handler and the steps below do not run.
					dataFile.DF_KWTable_ReadWrite("COMPONENT", "WRITE", iKWComponentTableNum, sKWComponentTable, sKWGroupFolderFull);
                    //
                    ReadIni IniSerch = new ReadIni();
                    // Records the current folder under setting 213 of the ini file, the setting
                    // the folder browser starts from.
                    IniSerch.ReadInitFile(213, "UPDATE", sKWGroupFolderFull);

                    if (sCheckPasswordUpdated == "UPDATED")
                    {
                        try
                        {
                                dataFile.DF_Update_ConfigFileKW(sKWGroupFolderFull, sPasswordNew);
                        }
                        catch { }
                    }

                    // Only when the form was opened with resetDataFolder true.
                    if (bResetDataFolder)
                    {
						dataFile.DF_KWData_SetDefaultDirectory(sKWGroupFolderFull);
					}

                    // From now on the back button writes the table and closes without the exit
                    // warning.
                    sUpdateCancel = "UPDATED";
			    }
		    }
		    else if (bt == buttonKWPassword)
		    {
				// DBのパスワードを変更する
                FormDF_PasswordEdit formDF_PasswordEdit =
                    new FormDF_PasswordEdit("PASSWORD-KW", sKWGroupFolderFull, "");
                formDF_PasswordEdit.ShowDialog();
                // The dialog's values are taken only when it reports "CLOSE"; otherwise
                // sPasswordNew stays "" and the flag "NONE".
                if (formDF_PasswordEdit.sCloseCheck == "CLOSE")
                {
                    sCheckPasswordUpdated = formDF_PasswordEdit.sPasswordUpdated;
                    sPasswordNew = formDF_PasswordEdit.sNewPassword;
                }
		    }
		    else if (bt == buttonKWDefault)
		    {
				// Reloads from the per-user folder; DF_KWGroup_InitialSetup clears the table
				// first, so unwritten edits are dropped.
				DF_KWGroup_InitialSetup(sUserSystemFolder);
            }
            else if (bt == buttonKWOther)
		    {
				// The browser may change sKWGroupFolderFull; the password of that folder is
				// checked before its sets are loaded.
				DF_FolderBrowser_CreateTreeView();
				if ( dataFile.DF_Check_PasswordKW("OTHER", sKWGroupFolderFull ) )
				{
					DF_KWGroup_InitialSetup(sKWGroupFolderFull);
				}
		    }
	    }
	    //

    //------------------ OPERATION: ContextMenu Process -----------------------------------------------
    #region V1_Box
    /// <summary>
    /// ContextMenuが表示される直前に、内容を新たにする。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DF_ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // The items are cleared and added again on each opening, and DF_ContextMenu_ItemClicked
        // matches clicks by this exact text, so a changed label here needs the same change there.
        ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;

        // ContextMenuの内容をクリア
        DF_CMStrip_KWComponent.Items.Clear();
        // メニュー項目を追加

        DF_CMStrip_KWComponent.Items.Add("(選択した項目) 最初に移動");
        DF_CMStrip_KWComponent.Items.Add("(選択した項目) 1つ上に移動");
        DF_CMStrip_KWComponent.Items.Add("-");
        DF_CMStrip_KWComponent.Items.Add("(選択した項目) 1つ下に移動");
        DF_CMStrip_KWComponent.Items.Add("(選択した項目) 最後に移動");
        DF_CMStrip_KWComponent.Items.Add("-");
        DF_CMStrip_KWComponent.Items.Add("(選択した項目) 指定した位置に移動");
        DF_CMStrip_KWComponent.Items.Add("-");
        DF_CMStrip_KWComponent.Items.Add("コピー");
        DF_CMStrip_KWComponent.Items.Add("名前の変更");
        DF_CMStrip_KWComponent.Items.Add("削除");
        DF_CMStrip_KWComponent.Items.Add("-");
        // Has no branch of its own; the menu is closed at the start of every click.
        DF_CMStrip_KWComponent.Items.Add("メニューを閉じる");

        // ContextMenuのキャンセルしない
        e.Cancel = false;
    }

    /// <summary>
    /// ContextMenuをクリックしたときに、Index変更、データ削除などのOperationを行う
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;
        int Index = 0;
        //
        if (contextMenuStrip == DF_CMStrip_KWComponent)
        {
            // Only this strip is handled; for any other sender Index stays 0.
            Index = iListView_KWComponentIndexSelected;
        }
        //  

        // まずContextMenuを閉じる
        contextMenuStrip.Close();

        //
        if (e.ClickedItem.ToString() == "(選択した項目) 最初に移動")
        {
            // Index 0 is already first, so no move is made.
            if (Index > 0)
            {
                // 一番上に移動する。
                DF_ListView_ChangePosition(lvCurrent, "TOP");
            }
        }
        else if (e.ClickedItem.ToString() == "(選択した項目) 1つ上に移動")
        {
            // Needed because the UP move reads the row above without a check; at index 0 that
            // would be row -1.
            if (Index > 0)
            {
                // 上に移動する。
                DF_ListView_ChangePosition(lvCurrent, "UP");
            }
        }
        else if (e.ClickedItem.ToString() == "(選択した項目) 1つ下に移動")
        {
            // For example, with 5 items index 4 is last, so nothing moves.
            if (Index < iListView_LengthCurrent - 1)
            {
                // 下に移動する。
                DF_ListView_ChangePosition(lvCurrent, "DOWN");
            }
        }
        else if (e.ClickedItem.ToString() == "(選択した項目) 最後に移動")
        {
            // Same bound as the one-down move: the last item stays.
            if (Index < iListView_LengthCurrent - 1)
            {
                // 末尾に移動
                DF_ListView_ChangePosition(lvCurrent, "BOTTOM");
            }
        }
        //
        else if (e.ClickedItem.ToString() == "(選択した項目) 指定した位置に移動")
        {
            // The dialog returns a 1-based position.
            FormDF_NewNumberInput fDF_NewNumberInput = new FormDF_NewNumberInput();
            fDF_NewNumberInput.ShowDialog();
            if (fDF_NewNumberInput.check)
            {
                iListView_IndexNew = (int)fDF_NewNumberInput.lIndex;
                // Accepts 1 to the item count; with 5 items, 0 or 6 is ignored without a message.
                if (iListView_IndexNew > 0 && iListView_IndexNew <= iListView_LengthCurrent)
                {
                    DF_ListView_ChangePosition(lvCurrent, "NUMBER");
                }
            }
        }
        else if (e.ClickedItem.ToString() == "削除")
        {
            // 最終確認
            FormDF_KeywordSet_Delete formDF_Delete = new FormDF_KeywordSet_Delete(sItemNameSelected);
            // Deletes only after the dialog confirms the selected name.
            formDF_Delete.ShowDialog();
            if (formDF_Delete.check)
            {
                DF_ListView_ItemDelete();
            }
        }
        else if (e.ClickedItem.ToString() == "名前の変更")
        {
            string sOperation;
            sOperation = "COMPONENT";
            //
            FormDF_KeywordNewNameInput formDF_KeywordGroupRename = new FormDF_KeywordNewNameInput(sOperation, sItemNameSelected);
            formDF_KeywordGroupRename.ShowDialog();
            if (formDF_KeywordGroupRename.check)
            {
                // キーワード・グループの名称変更
                sKWComponentTable[Index, iKWNamePosition] = formDF_KeywordGroupRename.sNewName;
                // Reload so the list shows the new name.
                DF_ListView_LoadFromList("ListViewKWComponent", sKWComponentTable);
            }
        }
        else if (e.ClickedItem.ToString() == "コピー")
        {
            string sOperation;
            sOperation = "COMPONENT";
            //
            FormDF_KeywordNewNameInput formDF_KeywordGroupRename = new FormDF_KeywordNewNameInput(sOperation, "");
            formDF_KeywordGroupRename.ShowDialog();
            if (formDF_KeywordGroupRename.check)
            {
                // 指定した位置に複製する。
                DF_KWComponent_CaptureCurrentTextBoxes();
                // DF_ListView_AddNewName reloads through lvCurrent.
                lvCurrent = listViewKWComponent;
                // The duplicate is appended after the last row, not next to the source.
                DF_ListView_AddNewName(sContextMenuType, formDF_KeywordGroupRename.sNewName, "COPY");
            }
        }
        //
    }
    #endregion //
        #region V2_New_Box
        /// <summary>
        /// 指定されたListViewを引数から読み込んで、表示する。
        /// </summary>
        /// <param name="operation"></param>
        //
        public void DF_ListView_LoadFromList(string operation, string[,] list)
        {
            ListView lv = new ListView();
            //
            int iLength = 0;
            //
            System.Windows.Forms.ColumnHeader columnHeader1 = new ColumnHeader();
            // One left-aligned column, 248 pixels wide, headed with the set name caption.
            columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            columnHeader1.Width = 248;
            columnHeader1.Text = "セット名";
            //
            iLength = iKWComponentTableNum;
            //
            lvCurrent.Columns.Clear();
            // Clears columns and items before refilling, so repeated calls do not stack up
            // entries.
            lvCurrent.Items.Clear();
            //
            lvCurrent.ForeColor = Color.Green;
            //
            lvCurrent.Columns.Add(columnHeader1);
            // Shows table rows 0 to iKWComponentTableNum - 1 by their name column; the count comes
            // from the field, not from list. Item i is table row i, which lets a clicked item's
            // Index serve as the table row.
            for (int i = 0; i < iLength; i++)
            {
                // Every item uses image index 0.
                ListViewItem li = new ListViewItem(list[i, iKWNamePosition], 0);
                lvCurrent.Items.Add(li);
            }
        }

    /// <summary>
    /// 指定されたListView（Component／Group）で選択されたItemの
    /// Indexを変更する。
    /// </summary>
    /// <param name="operation"></param>
    public void DF_ListView_ChangePosition(ListView listView, string operation)
        {
            // The row moved is always the selected component row; the listView argument is used
            // only for its item count and for the check before updating the indexes.
            int iIndex = 0;
            int iLength = 0;
            int iLengthSecond = 0;
            //
            string[,] sListViewList = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
            //
            iLengthSecond = iKWComponentTableEntryNum;
            // This assignment replaces the new array with a reference to sKWComponentTable, so
            // every shift below changes the live table directly.
            sListViewList = sKWComponentTable;
            iLength = iKWComponentTableNum;
            iIndex = iListView_KWComponentIndexSelected;
            //
            string[] sDummyList = new string[iLengthSecond];
            // Two spare rows of 23 columns: one holds the moved row, the other the row it swaps
            // with.
            string[] sDummyList2 = new string[iLengthSecond];
            //
            bool bCheck = false;
            //
            if (operation == "TOP")
            {
                // 一番上に持ってくる
                if (iLength > 0)
                {
                    // TOP saves the selected row, shifts every row above it down by one, then puts
                    // the saved row at 0.
                    for (int ll = 0; ll < iLengthSecond; ll++)
                    {
                        sDummyList[ll] = sListViewList[iIndex, ll];
                    }
                    // For example, with iIndex 3 rows 2, 1 and 0 move to 3, 2 and 1, and the saved
                    // row goes to 0; with iIndex 0 this loop does not run.
                    for (int jj = iIndex; jj > 0; jj--)
                    {
                        for (int mm = 0; mm < iLengthSecond; mm++)
                        {
                            sListViewList[jj, mm] = sListViewList[jj - 1, mm];
                        }
                    }
                    for (int kk = 0; kk < iLengthSecond; kk++)
                    {
                        sListViewList[0, kk] = sDummyList[kk];
                    }
                    //
                    if (listView == listViewKWComponent)
                    {
                        iListView_KWComponentIndexSelectedPrevious = iIndex;
                        iListView_KWComponentIndexSelected = 0;
                    }
                    bCheck = true;
                }
            }
            else if (operation == "UP")
            {
                // 一つ上に持ってくる
                if (iLength > 0)
                {
                    // Swaps the selected row with the one above; this method does not check iIndex
                    // > 0, the menu handler does.
                    for (int ll = 0; ll < iLengthSecond; ll++)
                    {
                        sDummyList[ll] = sListViewList[iIndex, ll];
                        sDummyList2[ll] = sListViewList[iIndex - 1, ll];
                        sListViewList[iIndex - 1, ll] = sDummyList[ll];
                        sListViewList[iIndex, ll] = sDummyList2[ll];
                    }
                    if (listView == listViewKWComponent)
                    {
                        iListView_KWComponentIndexSelectedPrevious = iIndex;
                        iListView_KWComponentIndexSelected = iListView_KWComponentIndexSelected - 1;
                    }
                    bCheck = true;
                }
            }
            else if (operation == "DOWN")
            {
                // 一つ下に持ってくる
                if (iIndex < iLength - 1)
                {
                    // Swaps with the row below; iIndex < iLength - 1 keeps row iIndex + 1 inside
                    // the used rows.
                    for (int ll = 0; ll < iLengthSecond; ll++)
                    {
                        sDummyList[ll] = sListViewList[iIndex, ll];
                        sDummyList2[ll] = sListViewList[iIndex + 1, ll];
                        sListViewList[iIndex + 1, ll] = sDummyList[ll];
                        sListViewList[iIndex, ll] = sDummyList2[ll];
                    }
                    if (listView == listViewKWComponent)
                    {
                        iListView_KWComponentIndexSelectedPrevious = iIndex;
                        iListView_KWComponentIndexSelected = iListView_KWComponentIndexSelected + 1;
                    }
                    bCheck = true;
                }
            }
            else if (operation == "BOTTOM")
            {
                // 末尾に移動
                if (iLength > 0)
                {
                    for (int ll = 0; ll < iLengthSecond; ll++)
                    {
                        sDummyList[ll] = sListViewList[iIndex, ll];
                    }
                    // BOTTOM takes the item count minus 1 as the last row, equal to
                    // iKWComponentTableNum - 1 once the list has been loaded. For example, with 5
                    // rows and iIndex 1, rows 2, 3 and 4 move up to 1, 2 and 3 and the saved row
                    // goes to 4; only iListView_SecondIndexNum columns are shifted.
                    for (int ml = iIndex; ml < listView.Items.Count - 1; ml++)
                    {
                        for (int jl = 0; jl < iListView_SecondIndexNum; jl++)
                        {
                            sListViewList[ml, jl] = sListViewList[ml + 1, jl];
                        }
                    }
                    for (int kl = 0; kl < iLengthSecond; kl++)
                    {
                        sListViewList[listView.Items.Count - 1, kl] = sDummyList[kl];
                    }
                    if (listView == listViewKWComponent)
                    {
                        iListView_KWComponentIndexSelectedPrevious = iIndex;
                        iListView_KWComponentIndexSelected = listView.Items.Count - 1;
                    }
                    bCheck = true;
                }
            }
            else if (operation == "NUMBER")
            {
                // 指定の位置に移動
                if (iLength > 0 && iIndex != iListView_IndexNew - 1)
                {
                    // The second assignment in this loop is the one kept, so the saved row comes
                    // from the live table.
                    for (int ii = 0; ii < iLengthSecond; ii++)
                    {
                        sDummyList[ii] = sListViewListSelected[iIndex, ii];
                        sDummyList[ii] = sListViewList[iIndex, ii];
                    }
                    // Moving up, for example row 4 to position 2: rows 3, 2 and 1 move to 4, 3 and
                    // 2, then the saved row goes to row 1.
                    if (iIndex > iListView_IndexNew - 1)
                    {
                        for (int ml = iIndex; ml > iListView_IndexNew - 1; ml--)
                        {
                            for (int jl = 0; jl < iListView_SecondIndexNum; jl++)
                            {
                                sListViewList[ml, jl] = sListViewList[ml - 1, jl];
                            }
                        }
                        for (int kl = 0; kl < iLengthSecond; kl++)
                        {
                            sListViewList[iListView_IndexNew - 1, kl] = sDummyList[kl];
                        }
                        if (listView == listViewKWComponent)
                        {
                            iListView_KWComponentIndexSelectedPrevious = iIndex;
                            iListView_KWComponentIndexSelected = iListView_IndexNew - 1;
                        }
                        bCheck = true;
                    }
                    else
                    {
                        // Moving down, for example row 1 to position 4: rows 2 and 3 move to 1 and
                        // 2, then the saved row goes to row 3.
                        for (int ml = iIndex; ml < iListView_IndexNew - 1; ml++)
                        {
                            for (int jl = 0; jl < iListView_SecondIndexNum; jl++)
                            {
                                sListViewList[ml, jl] = sListViewList[ml + 1, jl];
                            }
                        }
                        for (int kl = 0; kl < iLengthSecond; kl++)
                        {
                            sListViewList[iListView_IndexNew - 1, kl] = sDummyList[kl];
                        }
                        if (listView == listViewKWComponent)
                        {
                            iListView_KWComponentIndexSelectedPrevious = iIndex;
                            iListView_KWComponentIndexSelected = iListView_IndexNew - 1;
                        }
                        bCheck = true;
                    }
                }
            }
            // Only a move that changed the table refreshes the list, the selection and the boxes.
            if (bCheck)
            {
                string sOperation = "ListViewKWComponent";
                sKWComponentTable = sListViewList;
                DF_ListView_LoadFromList(sOperation, sListViewList);
                listViewKWComponent.Focus();
                // The item is selected by index, which is valid because the list has just been
                // reloaded with every used row.
                listViewKWComponent.Items[iListView_KWComponentIndexSelected].Selected = true;
                // The boxes are cleared first because the display fills only non-empty keywords
                // and leaves the remaining boxes as they were.
                DF_TextBox_Reset();
                DF_KWComponent_DisplayToTextBoxes(iListView_KWComponentIndexSelected);
                // Points the next capture at the moved row, so later typing is stored where that
                // set now sits.
                iListView_KWComponentIndexSelectedPrevious = iListView_KWComponentIndexSelected;
            }
        }
    #endregion V2_New_Box
    //

    /// <summary>
    /// マウスでItemをクリックしたときの処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DF_ListView_ItemClicked(object sender, EventArgs e)
        {
            // Handles a click on a list item and switches the boxes to that set.
            labelMessage.Text = "";
            sExitingCheck = "EDITING";
            //
            iListView_KWComponentIndexSelectedPrevious = iListView_KWComponentIndexSelected;
            //
            ListView listView = (ListView)sender;
            // Order matters: Previous is set to the old selection, the boxes are captured into
            // that row, the clicked index becomes Selected, the boxes are cleared and refilled
            // from it, and only then does Previous move to the new row. Swapping these steps would
            // store one set's keywords in another. MultiSelect is off, so at most one item is
            // selected; with none, iIndex stays 0.
            ListView.SelectedListViewItemCollection col = listView.SelectedItems;
            //
            iListView_LengthCurrent = 0;
            // Item count that the context-menu moves use as their bound.
            iListView_LengthCurrent = listView.Items.Count;
            //
            int iIndex = 0;
            foreach (ListViewItem item in col)
            {
                iIndex = item.Index;
            }
            //
            lvCurrent = listView;
            //
            DF_KWComponent_CaptureCurrentTextBoxes();
            //
            iListView_KWComponentIndexSelected = iIndex;
            sContextMenuType = "ListViewKWComponent";
            // Name used by the delete and rename dialogs.
            sItemNameSelected = sKWComponentTable[iListView_KWComponentIndexSelected, iKWNamePosition];
            //
            sCPName = sKWComponentTable[iListView_KWComponentIndexSelected, iKWNamePosition];
            // The ID column of the clicked row.
            sCPIDNumber = sKWComponentTable[iListView_KWComponentIndexSelected, iKWIDPosition];
            //
            DF_TextBoxControl_ReadOnly(false);
            //
            sListViewListSelected = sKWComponentTable;
            // Makes the BOTTOM and NUMBER moves shift full 23-column rows.
            iListView_SecondIndexNum = iKWComponentTableEntryNum;
            // Previous still names the old row here, so this capture writes the same values again.
            DF_KWComponent_CaptureCurrentTextBoxes();
            DF_TextBox_Reset();
            DF_KWComponent_DisplayToTextBoxes(iListView_KWComponentIndexSelected);
            iListView_KWComponentIndexSelectedPrevious = iIndex;
            //
            // キーワードの入力コントロールの初期設定
            iCompButtonSelected = 1;
            // Entry 1 starts highlighted, so the up and down buttons begin at the top keyword.
            DF_Highlight_CurrentEntry(iCompButtonSelected);
        }

        /// <summary>
        /// 新しくGroup・Componentを作成する時
        /// RuleListは更新するが、GuidanceListはコア側のIndexで修正する。
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="newName"></param>
        public void DF_ListView_AddNewName(string operation, string newName, string addCopy)
        {
            // "COPY" duplicates the selected row; any other value creates an empty set named
            // newName.
            if (addCopy == "COPY")
            {
                // 選択されているItemを複製する。
                for (int dd = 0; dd < iKWComponentTableEntryNum; dd++)
                {
                    // Copies all 23 columns into the first free row; the name and ID are
                    // overwritten on each pass, so the copy keeps the keywords but gets the new
                    // name and the ID iMaxNumber_CPID + 1. For example, with a highest ID of 7 the
                    // copy gets "8".
                    sKWComponentTable[iKWComponentTableNum, dd] = sKWComponentTable[iListView_KWComponentIndexSelected, dd];
                    sKWComponentTable[iKWComponentTableNum, iKWNamePosition] = newName;
                    sKWComponentTable[iKWComponentTableNum, iKWIDPosition] = 
                        (iMaxNumber_CPID + 1).ToString();  // 新しく作成する
                }
            }
            else
            {
                // 現在のダイアログのデータをクリアして、新しく作成する。
                DF_TextBox_Reset();
                //
                sKWComponentTable[iKWComponentTableNum, iKWNamePosition] = newName;
                // Only the name and the ID are set; the keyword columns keep whatever the free row
                // holds, which is "" after a table reset or a delete.
                sKWComponentTable[iKWComponentTableNum, iKWIDPosition] = 
                    (iMaxNumber_CPID + 1).ToString();  // 新しく作成する
                //
            }
            //
            iListView_KWComponentIndexSelected = iKWComponentTableNum;
            // The new row becomes selected before the count grows, so it is the last used row.
            iKWComponentTableNum++;
            // Keeps IDs unique within this session: the next new set gets one higher again.
            iMaxNumber_CPID++;
            //
            DF_ListView_LoadFromList(operation, sKWComponentTable);
            listViewKWComponent.Focus();
            // The index is valid because the list was just reloaded including the new row.
            listViewKWComponent.Items[iListView_KWComponentIndexSelected].Selected = true;
            //
            DF_ListView_SelectKWGroup(iListView_KWComponentIndexSelected);
        }

        /// <summary>
        /// 指定されているIndexのComponent・Groupを削除する。
        /// </summary>
        public void DF_ListView_ItemDelete()
        {
            //
            bool bCheck = true;
            int iLength = 0;
            int iLengthSecond = 0;
            int iIndex = 0;
            //
            string[,] sListViewList = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
            //
            iLength = iKWComponentTableNum;
            sListViewList = sKWComponentTable;
            iLengthSecond = iKWComponentTableEntryNum;
            iIndex = iListView_KWComponentIndexSelected;
            string sCPID = sListViewList[iIndex, iKWIDPosition];
            //
            if (bCheck)
            {
                // Shifts every row below the selected one up by one. For example, with 5 rows and
                // index 1, rows 2, 3 and 4 move to 1, 2 and 3, row 4 is blanked and the count
                // becomes 4.
                for (int ii = iIndex; ii < iLength - 1; ii++)
                {
                    for (int jj = 0; jj < iLengthSecond; jj++)
                    {
                        sListViewList[ii, jj] = sListViewList[ii + 1, jj];                        
                    }
                }
                for (int jj = 0; jj < iLengthSecond; jj++)
                {
                    // Blanks the now-unused last row, so a later new set starts with empty keyword
                    // columns.
                    sListViewList[iLength - 1, jj] = "";
                }
                //
                iKWComponentTableNum--;
                //
                sKWComponentTable = sListViewList;
                //
                iListView_KWComponentIndexSelectedPrevious = iListView_KWComponentIndexSelected;
                // The boxes then show the row now at the deleted index, which is the next set; if
                // the last set was deleted, that row is blank and the boxes stay empty.
                DF_TextBox_Reset();
                DF_KWComponent_DisplayToTextBoxes(iListView_KWComponentIndexSelectedPrevious);
                DF_ListView_LoadFromList("ListViewKWComponent", sKWComponentTable);
                // When the last row was removed, its index equals the new count and no item is
                // selected.
                if (iListView_KWComponentIndexSelectedPrevious < iKWComponentTableNum)
                {
                    listViewKWComponent.Items[iListView_KWComponentIndexSelectedPrevious].Selected = true;
                }
            }
            else
            {
                string sMessage = "";
                for (int ii = 0; ii < iComponentUsed; ii++)
                {
                    if (ii == 0)
                    {
                        sMessage = "(" + sComponentUsed[ii] + ")";
                    }
                    else
                    {
                        sMessage = sMessage + ", (" + sComponentUsed[ii] + ")";
                    }
                }
                string sWindowTitle = "・　キーワード・セットの編集";
                string sDescription = "(" + sListViewList[iIndex, iKWNamePosition] + ") は下記のキーワード・セットで使われています。";
                FormDF_Message formDF_Message = new FormDF_Message(sWindowTitle, sDescription, "KWSET", sMessage);
                formDF_Message.ShowDialog();
            }
        }
    //
    public void DF_KWComponent_UpdateToTable()
        {
            for (int ii = 0; ii < iKWComponentTableNum; ii++)
            {                
            }
        }
    //

        /// <summary>
        /// 開いているキーワード・セットのTextBoxの値をsKWComponentTableにInputする。
        /// </summary>
        public void DF_KWComponent_CaptureCurrentTextBoxes()
        {
            // Column 3 is the first keyword column (iKWNamePosition + 1). All 20 boxes are
            // written, including empty ones, so the box order becomes the stored order: box 0 goes
            // to column 3 and box 19 to column 22. The row written is Previous, not Selected.
            int iKWPosition = 3;
            for (int ii = 0; ii < iRowNumMax; ii++)
            {
                sKWComponentTable[
                    iListView_KWComponentIndexSelectedPrevious,
                    iKWPosition] = tbControl[ii].Text;
                iKWPosition++;
            }
        }
        //

        /// <summary>
        /// sKWComponentTableの値を表示する。
        /// </summary>
        /// <param name="position"></param>
        public void DF_KWComponent_DisplayToTextBoxes(int position)
        {
            int iKeywordEntryIndex = 0;

            for (int ii = 0; ii < iRowNumMax; ii++)
            {
                // Skips empty keywords and packs the rest into the top boxes; for example columns
                // 3 = "a", 4 = "" and 5 = "b" fill box 0 with "a" and box 1 with "b", giving a
                // count of 2. Boxes beyond the count are not cleared here.
                if (sKWComponentTable[position, ii + iKWNamePosition + 1].Length > 0)
                {
                    tbControl[iKeywordEntryIndex].Text =
                        sKWComponentTable[position, ii + iKWNamePosition + 1];
                    iKeywordEntryIndex++;
                }
            }

            // The count bounds DF_Component_Move's down-move.
            iKWKeywordEntryNum = iKeywordEntryIndex;
        }
        //

        /// <summary>
        /// KWComponentのTableをクリアする。
        /// </summary>
        public void DF_KWComponentTable_Reset()
        {
            // Clears all 500 rows, not just the used ones, and sets the used count to 0.
            for (int ii = 0; ii < iKWTableEntryNumMax; ii++)
            {
                for (int jj = 0; jj < iKWComponentTableEntryNum; jj++)
                {
                    sKWComponentTable[ii, jj] = "";
                }
            }
            iKWComponentTableNum = 0;
        }
        //

        /// <summary>
        /// キーワードデータを編集するためのTextBoxをクリアする。
        /// </summary>
        public void DF_TextBox_Reset()
        {
            //
            for (int ii = 0; ii < iRowNumMax; ii++)
            {
                // Clears all 20 boxes; the display leaves boxes beyond the keyword count
                // untouched, so this runs before it.
                tbControl[ii].Text = "";
            }
        }
        //

        /// <summary>
        /// InのボタンクリックでRow＆Textboxの色を変更しながら、
        /// キーワードの編集をおこなう。
        /// </summary>
        private void DF_CompButton_Clicked(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            //
            DF_Reset_ButtonColor();
            // Finds the clicked button in btControl and stores its 1-based row; for example
            // buttonE3 sits in slot 2 and gives 3.
            for (int ii = 0; ii < iRowNumMax; ii++)
            {
                if (bt == btControl[ii])
                {
                    iCompButtonSelected = ii + 1;
                    btControl[ii].BackColor = Color.White;
                    tbControl[ii].BackColor = Color.White;
                };
            }
        }
        //

        /// <summary>
        /// Row＆Textboxの色をDefaultにもどす。
        /// </summary>
        public void DF_Reset_ButtonColor()
        {
            //
            for (int ii = 0; ii < iRowNumMax; ii++)
            {
                // Sets every row button and box back to white.
                btControl[ii].BackColor = Color.White;
                tbControl[ii].BackColor = Color.White;
            }
        }
        //

        /// <summary>
        /// Guideline内のキーワード構成要素の入れ替えを行う。
        /// </summary>
        /// <param name="operation"></param>
        public void DF_Component_Move(string operation)
        {
            string sDummy = "";
            // The boxes go into row Previous and the swap below works on row Selected; both name
            // the same row after a click or a move.
            DF_KWComponent_CaptureCurrentTextBoxes();
            //
            if (operation == "UP")
            {
                // The entry in row k sits in column iKWNamePosition + k; for example with row 3
                // selected, columns 5 and 4 swap and the selection moves to row 2. Row 1 cannot
                // move up.
                if (iCompButtonSelected > 1)
                {
                    sDummy = sKWComponentTable[iListView_KWComponentIndexSelected,
                        (iKWNamePosition + iCompButtonSelected)];
                    sKWComponentTable[iListView_KWComponentIndexSelected,
                        (iKWNamePosition + iCompButtonSelected)] =
                        sKWComponentTable[iListView_KWComponentIndexSelected,
                        (iKWNamePosition + iCompButtonSelected - 1)];
                    sKWComponentTable[iListView_KWComponentIndexSelected,
                        (iKWNamePosition + iCompButtonSelected - 1)] = sDummy;
                    //
                    iCompButtonSelected--;
                }
            }
            else
            {
                // Down is allowed while the row is above the last shown keyword: with 3 keywords,
                // rows 1 and 2 can move and row 3 cannot.
                if (iCompButtonSelected > 0 && iCompButtonSelected < iKWKeywordEntryNum)
                {
                    sDummy = sKWComponentTable[iListView_KWComponentIndexSelected,
                        (iKWNamePosition + iCompButtonSelected)];
                    sKWComponentTable[iListView_KWComponentIndexSelected,
                        (iKWNamePosition + iCompButtonSelected)] =
                        sKWComponentTable[iListView_KWComponentIndexSelected,
                        (iKWNamePosition + iCompButtonSelected + 1)];
                    sKWComponentTable[iListView_KWComponentIndexSelected,
                        (iKWNamePosition + iCompButtonSelected + 1)] = sDummy;
                    //
                    iCompButtonSelected++;
                }
            }
            //
            DF_TextBox_Reset();
            // Redisplays after clearing, so the swapped order is what the boxes show and the next
            // capture stores.
            DF_KWComponent_DisplayToTextBoxes(iListView_KWComponentIndexSelected);
            if (iCompButtonSelected > 0)
            {
                DF_Highlight_CurrentEntry(iCompButtonSelected);
            }
        }
        //

        /// <summary>
        /// 現在のRow＆TextboxをDefaultの色にもどす。
        /// </summary>
        /// <param name="E"></param>
        public void DF_Highlight_CurrentEntry(int E)
        {
            // E is 1-based and must be 1 to 20, since slot E - 1 is used.
            DF_Reset_ButtonColor();
            btControl[E - 1].BackColor = Color.White;
            tbControl[E - 1].BackColor = Color.White;
        }
        //

        /// <summary>
        /// 読込先が存在していれば、そこからキーワードを要素レベルまでLoadする。
        /// 存在しない場合は、エラーメッセージを出す。
        /// </summary>
        /// <param name="kwSetFolderFull"></param>
        public void DF_KWGroup_InitialSetup(string kwSetFolderFull)
        {
			// Nothing is loaded from a folder that does not exist; the label reports it and the
			// current table stays.
			if ( Directory.Exists(kwSetFolderFull) )
			{
				sKWGroupFolderFull = kwSetFolderFull;
				labelKWDataFolder.Text = sKWGroupFolderFull;
				//
				DF_KWComponentTable_Reset();
				DF_TextBox_Reset();

                // The read returns the highest component ID, the base for new IDs.
                iMaxNumber_CPID = dataFile.DF_KWTable_ReadWrite(
					"COMPONENT", 
					"READ", 
					iKWComponentTableEntryNum, 
					sKWComponentTable, 
					sKWGroupFolderFull);

			    // The read table and its row count are taken from dataFile's fields, so
			    // sKWComponentTable now refers to dataFile's array.
			    sKWComponentTable = dataFile.sKWComponentTable;
			    iKWComponentTableNum = dataFile.iKWComponentTableNum;
			    //
			    listViewKWComponent.ContextMenuStrip = DF_CMStrip_KWComponent;
			    // Set before loading, because DF_ListView_LoadFromList fills lvCurrent.
			    lvCurrent = listViewKWComponent;
			    DF_ListView_LoadFromList("ListViewKWComponent", sKWComponentTable);
			    sContextMenuType = "ListViewKWComponent";

			    // Shows and selects the first set only if one was read.
			    if (iKWComponentTableNum > 0)
			    {
                    listViewKWComponent.Focus();
                    listViewKWComponent.Items[0].Selected = true;
                    // Shows row 0's keywords without clearing the boxes first; the reset above has
                    // already emptied them.
                    DF_KWComponent_DisplayToTextBoxes(0);
			    }
			}
			else
			{
				//
				labelKWDataFolder.Text = "・　指定されたキーワード保存場所にアクセスできません。";
			}
        }
        //

    /// <summary>
    /// FileView表示をする。
    /// </summary>
    public void DF_FolderBrowser_CreateTreeView()
        {

			// Setting 213 of the ini file supplies the folder the dialog starts in.
			ReadIni IniSerch = new ReadIni();
			string sFolderGet = IniSerch.ReadInitFile(213);

			// With no stored path, the dialog opens at its default location.
			if ( sFolderGet != null && sFolderGet.Length > 0 )
			{
				// パスが指定されているので、とりあえず、そこをカレントにして開く。
				DFFolderBrowserDialog.SelectedPath = sFolderGet;
			}
			//
			DialogResult result = DFFolderBrowserDialog.ShowDialog();
			//
            if (result == DialogResult.OK)
			{
				// 確定フォルダを選ぶ時に、IniFileに書き込む。
				string sFolderSelected = DFFolderBrowserDialog.SelectedPath;
				//
				sFolderBrowserSelected = sFolderSelected;
				// The ini file is updated with the chosen folder before the check below.
				if (sFolderBrowserSelected.Length > 0)
				{                    
                    // 表示を回答させる。
                    DFFolderBrowserDialog.SelectedPath = sFolderBrowserSelected;
					//
                    // IniFileを作成する。
					sFolderGet = IniSerch.ReadInitFile(213, "UPDATE", sFolderSelected );
					// Only an existing folder becomes the current one; otherwise
					// sKWGroupFolderFull is unchanged.
					if ( Directory.Exists(sFolderBrowserSelected))
					{
						sKWGroupFolderFull = sFolderBrowserSelected;
					}
				}
			}
        }
        //

        /// <summary>
        /// テキストボックス入力中にReturnキーの入力により、次行へジャンプする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DF_TextBox_NextLine(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Return in a keyword box moves focus to the next box; other keys are left as they are.
        /// </summary>
        private void DF_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            //
		    if ( e.KeyCode == Keys.Return )
		    {
			    for ( int i = 0; i < iRowNumMax; i++ )
			    {
				    if ( tb == tbControl[i])
				    {
                        // Boxes 0 to 18 pass focus to the next box; Return in the last box
                        // (textBoxE20) wraps to textBoxE1.
                        if (i < 19)
                        {
                            tbControl[i + 1].Focus();
                            return;
                        }
                        else
                        {
                            tbControl[0].Focus();
                        }
				    }
			    }
            }
        }
        //

        /// <summary>
        /// ListViewのItemが選択されたときの処理のまとめ。
        /// （本来はListviewのItemClick内に記載すべきだが、ソースが整理できなくなるので分離した）
        /// </summary>
        /// <param name="index"></param>
        public void DF_ListView_SelectKWGroup(int index)
        {
            // Shows the given row, points the next capture at it and highlights its first keyword,
            // the same steps a list click ends with.
            DF_TextBox_Reset();
            DF_KWComponent_DisplayToTextBoxes(index);
            iListView_KWComponentIndexSelectedPrevious = index;
            iCompButtonSelected = 1;
            DF_Highlight_CurrentEntry(iCompButtonSelected);
        }
		//

        /// <summary>
        /// 表示ページの番号の次（前）を表示させる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DF_ButtonPage_Clicked(object sender, EventArgs e)
        {
            // Steps the page back or forward, refreshes the numbers and data, and sets which page
            // buttons are visible.
            Button bt = (Button)sender;
            //
            labelMessage.Text = "";
            if (bt == buttonPrevious)
            {
                // Page 0 is first; on page 0 the previous button is hidden.
                if (iPageNum > 0)
                {
                    iPageNum--;
                    Display_KWTablePage(iPageNum);
                    Display_KWTableData();
                    //
                    buttonNext.Visible = true;
                    if (iPageNum == 0)
                    {
                        buttonPrevious.Visible = false;
                    }
                    Dehighlight_RowNumber();
                }
            }
            else if (bt == buttonNext)
            {
                // Page 4 is last, matching the 100 entries of sKWTable.
                if ( iPageNum < 4)
                {
                    iPageNum++;
                    Display_KWTablePage(iPageNum);
                    Display_KWTableData();
                    //
                    buttonPrevious.Visible = true;
                    if (iPageNum == 4)
                    {
                        buttonNext.Visible = false;
                    }
                    Dehighlight_RowNumber();
                }
            }
        }

        /// <summary>
        /// 選択されたページを表示させる
        /// </summary>
        /// <param name="pageNum"></param>
        public void Display_KWTablePage(int pageNum)
        {
            for (int ii = 0; ii < iRowNumMax; ii++)
            {
                // Row buttons show absolute numbers, taken from the field iPageNum; for example
                // page 2 labels them 41 to 60.
                int t = ii + 1 + iPageNum * 20;
                btControl[ii].Text = t.ToString();
            }
        }

        /// <summary>
        /// キーワードセットのデータを表示する。
        /// </summary>
        public void Display_KWTableData()
        {
            for (int ii = 0; ii < iRowNumMax; ii++)
            {
                // Page p reads entries p*20 to p*20+19; page 4 reads 80 to 99, the last of the
                // 100.
                tbControl[ii].Text = sKWTable[ii + (iPageNum * iRowNumMax)];
            }
        }

        /// <summary>
        /// Rowの色をDefaultに戻す
        /// </summary>
        public void Dehighlight_Row()
        {
            // Sets every box to white with green text.
            for (int jl = 0; jl < iRowNumMax; jl++)
            {
                tbControl[jl].BackColor = Color.White;
                tbControl[jl].ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// RowNumberの色をDefaultに戻す。
        /// </summary>
        public void Dehighlight_RowNumber()
        {
            // Sets every row button to white with green text.
            for (int ii = 0; ii < iRowNumMax; ii++)
            {
                btControl[ii].BackColor = Color.White;
                btControl[ii].ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// ButtonとTextboxのArrayControlを作る
        /// </summary>
        private void Create_ControlArraies()
        {
            // Fills the public arrays with the same controls and order as
            // DF_TextBoxControl_SetToTable: slot i is buttonE(i+1) and textBoxE(i+1).
            aButtonRow[0] = buttonE1;
            aButtonRow[1] = buttonE2;
            aButtonRow[2] = buttonE3;
            aButtonRow[3] = buttonE4;
            aButtonRow[4] = buttonE5;
            aButtonRow[5] = buttonE6;
            aButtonRow[6] = buttonE7;
            aButtonRow[7] = buttonE8;
            aButtonRow[8] = buttonE9;
            aButtonRow[9] = buttonE10;
            aButtonRow[10] = buttonE11;
            aButtonRow[11] = buttonE12;
            aButtonRow[12] = buttonE13;
            aButtonRow[13] = buttonE14;
            aButtonRow[14] = buttonE15;
            aButtonRow[15] = buttonE16;
            aButtonRow[16] = buttonE17;
            aButtonRow[17] = buttonE18;
            aButtonRow[18] = buttonE19;
            aButtonRow[19] = buttonE20;
            //
            aTextBoxRow[0] = textBoxE1;
            aTextBoxRow[1] = textBoxE2;
            aTextBoxRow[2] = textBoxE3;
            aTextBoxRow[3] = textBoxE4;
            aTextBoxRow[4] = textBoxE5;
            aTextBoxRow[5] = textBoxE6;
            aTextBoxRow[6] = textBoxE7;
            aTextBoxRow[7] = textBoxE8;
            aTextBoxRow[8] = textBoxE9;
            aTextBoxRow[9] = textBoxE10;
            aTextBoxRow[10] = textBoxE11;
            aTextBoxRow[11] = textBoxE12;
            aTextBoxRow[12] = textBoxE13;
            aTextBoxRow[13] = textBoxE14;
            aTextBoxRow[14] = textBoxE15;
            aTextBoxRow[15] = textBoxE16;
            aTextBoxRow[16] = textBoxE17;
            aTextBoxRow[17] = textBoxE18;
            aTextBoxRow[18] = textBoxE19;
            aTextBoxRow[19] = textBoxE20;
        }

        /// <summary>
        /// Keywordの文字列Tableを初期化する
        /// </summary>
        public void Initialize_KWTable()
        {
            // Sets all 100 page entries to "" so that Display_KWTableData has no null to show.
            for (int ii = 0; ii < iKWComponentUsed; ii++)
            {
                sKWTable[ii] = "";
            }
        }
	    //
	    //

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBoxComponentList;
        private System.Windows.Forms.Button buttonE20;
        private System.Windows.Forms.Button buttonE12;
        private System.Windows.Forms.Button buttonE13;
        private System.Windows.Forms.Button buttonE14;
        private System.Windows.Forms.Button buttonE15;
        private System.Windows.Forms.Button buttonE16;
        private System.Windows.Forms.Button buttonE17;
        private System.Windows.Forms.Button buttonE18;
        private System.Windows.Forms.Button buttonE19;
        private System.Windows.Forms.Button buttonE11;
        private System.Windows.Forms.Button buttonE10;
        private System.Windows.Forms.Button buttonE2;
        private System.Windows.Forms.Button buttonE3;
        private System.Windows.Forms.Button buttonE4;
        private System.Windows.Forms.Button buttonE5;
        private System.Windows.Forms.Button buttonE6;
        private System.Windows.Forms.Button buttonE7;
        private System.Windows.Forms.Button buttonE8;
        private System.Windows.Forms.Button buttonE9;
        private System.Windows.Forms.Button buttonE1;
        private System.Windows.Forms.TextBox textBoxE20;
        private System.Windows.Forms.TextBox textBoxE1;
        private System.Windows.Forms.TextBox textBoxE7;
        private System.Windows.Forms.TextBox textBoxE6;
        private System.Windows.Forms.TextBox textBoxE8;
        private System.Windows.Forms.TextBox textBoxE5;
        private System.Windows.Forms.TextBox textBoxE13;
        private System.Windows.Forms.TextBox textBoxE9;
        private System.Windows.Forms.TextBox textBoxE14;
        private System.Windows.Forms.TextBox textBoxE4;
        private System.Windows.Forms.TextBox textBoxE15;
        private System.Windows.Forms.TextBox textBoxE10;
        private System.Windows.Forms.TextBox textBoxE16;
        private System.Windows.Forms.TextBox textBoxE3;
        private System.Windows.Forms.TextBox textBoxE17;
        private System.Windows.Forms.TextBox textBoxE2;
        private System.Windows.Forms.TextBox textBoxE18;
        private System.Windows.Forms.TextBox textBoxE11;
        private System.Windows.Forms.TextBox textBoxE19;
        private System.Windows.Forms.TextBox textBoxE12;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.ListView listViewKWComponent;
        private System.Windows.Forms.Button buttonAddKWComponent;
        private System.Windows.Forms.Button buttonEntryDown;
        private System.Windows.Forms.Button buttonEntryUp;
        private System.Windows.Forms.Button buttonUpdateDB;
        private System.Windows.Forms.ContextMenuStrip DF_CMStrip_KWComponent;
        private System.Windows.Forms.GroupBox groupBoxKWGroup;
        private System.Windows.Forms.Label labelKWDataFolder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.FolderBrowserDialog DFFolderBrowserDialog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonKWPassword;
        private System.Windows.Forms.Button buttonKWDefault;
        private System.Windows.Forms.Button buttonKWOther;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Label labelDescription;

        /// <summary>
        /// Releases the components container created by InitializeComponent, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a row-number button at x 47 and wires it to DF_CompButton_Clicked; rows are 23
        /// pixels apart from top 10 (row 1) to 424 (row 19), with row 20 at 448.
        /// </summary>
        private void SetupRowButton(Button button, string name, int top, int tabIndex, string text)
        {
            button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            button.ForeColor = System.Drawing.Color.Green;
            button.Location = new System.Drawing.Point(47, top);
            button.Name = name;
            button.Size = new System.Drawing.Size(35, 18);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += new System.EventHandler(this.DF_CompButton_Clicked);
        }

        /// <summary>
        /// Places a keyword box at x 88, next to its row button, sets the input mode to Hiragana
        /// and wires Return handling through DF_TextBox_KeyDown.
        /// </summary>
        private void SetupRowTextBox(TextBox textBox, string name, int top, int tabIndex)
        {
            textBox.BackColor = System.Drawing.Color.White;
            textBox.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBox.ForeColor = System.Drawing.Color.Black;
            textBox.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            textBox.Location = new System.Drawing.Point(88, top);
            textBox.Name = name;
            textBox.Size = new System.Drawing.Size(250, 21);
            textBox.TabIndex = tabIndex;
            textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
        }

        /// <summary>
        /// Puts an option button on the row at y 49 and wires it to DF_Button_Clicked.
        /// </summary>
        private void SetupOptionButton(Button button, string name, int left, int width, int tabIndex, string text)
        {
            button.BackColor = System.Drawing.Color.Ivory;
            button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            button.Location = new System.Drawing.Point(left, 49);
            button.Name = name;
            button.Size = new System.Drawing.Size(width, 29);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            button.Click += new System.EventHandler(this.DF_Button_Clicked);
        }

        /// <summary>
        /// Puts a page button on the row at y 495 and wires it to DF_ButtonPage_Clicked.
        /// </summary>
        private void SetupPageButton(Button button, string name, int left, int tabIndex, string text)
        {
            button.Cursor = System.Windows.Forms.Cursors.Hand;
            button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            button.ForeColor = System.Drawing.Color.Green;
            button.Location = new System.Drawing.Point(left, 495);
            button.Name = name;
            button.Size = new System.Drawing.Size(120, 23);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += new System.EventHandler(this.DF_ButtonPage_Clicked);
        }

        /// <summary>
        /// Builds the layout and wires the events: list clicks to DF_ListView_ItemClicked, the
        /// context menu's Opening and ItemClicked, and the row, option and page controls through
        /// the setup helpers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V2_FormDF_KeywordSet_GroupEdit));
            this.labelMessage = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBoxComponentList = new System.Windows.Forms.GroupBox();
            this.buttonEntryDown = new System.Windows.Forms.Button();
            this.buttonEntryUp = new System.Windows.Forms.Button();
            this.buttonE20 = new System.Windows.Forms.Button();
            this.buttonE12 = new System.Windows.Forms.Button();
            this.buttonE13 = new System.Windows.Forms.Button();
            this.buttonE14 = new System.Windows.Forms.Button();
            this.buttonE15 = new System.Windows.Forms.Button();
            this.buttonE16 = new System.Windows.Forms.Button();
            this.buttonE17 = new System.Windows.Forms.Button();
            this.buttonE18 = new System.Windows.Forms.Button();
            this.buttonE19 = new System.Windows.Forms.Button();
            this.buttonE11 = new System.Windows.Forms.Button();
            this.buttonE10 = new System.Windows.Forms.Button();
            this.buttonE2 = new System.Windows.Forms.Button();
            this.buttonE3 = new System.Windows.Forms.Button();
            this.buttonE4 = new System.Windows.Forms.Button();
            this.buttonE5 = new System.Windows.Forms.Button();
            this.buttonE6 = new System.Windows.Forms.Button();
            this.buttonE7 = new System.Windows.Forms.Button();
            this.buttonE8 = new System.Windows.Forms.Button();
            this.buttonE9 = new System.Windows.Forms.Button();
            this.buttonE1 = new System.Windows.Forms.Button();
            this.textBoxE20 = new System.Windows.Forms.TextBox();
            this.textBoxE1 = new System.Windows.Forms.TextBox();
            this.textBoxE7 = new System.Windows.Forms.TextBox();
            this.textBoxE6 = new System.Windows.Forms.TextBox();
            this.textBoxE8 = new System.Windows.Forms.TextBox();
            this.textBoxE5 = new System.Windows.Forms.TextBox();
            this.textBoxE13 = new System.Windows.Forms.TextBox();
            this.textBoxE9 = new System.Windows.Forms.TextBox();
            this.textBoxE14 = new System.Windows.Forms.TextBox();
            this.textBoxE4 = new System.Windows.Forms.TextBox();
            this.textBoxE15 = new System.Windows.Forms.TextBox();
            this.textBoxE10 = new System.Windows.Forms.TextBox();
            this.textBoxE16 = new System.Windows.Forms.TextBox();
            this.textBoxE3 = new System.Windows.Forms.TextBox();
            this.textBoxE17 = new System.Windows.Forms.TextBox();
            this.textBoxE2 = new System.Windows.Forms.TextBox();
            this.textBoxE18 = new System.Windows.Forms.TextBox();
            this.textBoxE11 = new System.Windows.Forms.TextBox();
            this.textBoxE19 = new System.Windows.Forms.TextBox();
            this.textBoxE12 = new System.Windows.Forms.TextBox();
            this.buttonBack = new System.Windows.Forms.Button();
            this.listViewKWComponent = new System.Windows.Forms.ListView();
            this.buttonAddKWComponent = new System.Windows.Forms.Button();
            this.buttonUpdateDB = new System.Windows.Forms.Button();
            this.DF_CMStrip_KWComponent = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupBoxKWGroup = new System.Windows.Forms.GroupBox();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.labelKWDataFolder = new System.Windows.Forms.Label();
            this.DFFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonKWPassword = new System.Windows.Forms.Button();
            this.buttonKWDefault = new System.Windows.Forms.Button();
            this.buttonKWOther = new System.Windows.Forms.Button();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.labelDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxComponentList.SuspendLayout();
            this.groupBoxKWGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Red;
            this.labelMessage.Location = new System.Drawing.Point(67, 632);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(0, 12);
            this.labelMessage.TabIndex = 184;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBox1.Location = new System.Drawing.Point(661, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(124, 38);
            this.pictureBox1.TabIndex = 183;
            this.pictureBox1.TabStop = false;
            // 
            // groupBoxComponentList
            // 
            this.groupBoxComponentList.BackColor = System.Drawing.Color.White;
            this.groupBoxComponentList.Controls.Add(this.buttonEntryDown);
            this.groupBoxComponentList.Controls.Add(this.buttonEntryUp);
            this.groupBoxComponentList.Controls.Add(this.buttonE20);
            this.groupBoxComponentList.Controls.Add(this.buttonE12);
            this.groupBoxComponentList.Controls.Add(this.buttonE13);
            this.groupBoxComponentList.Controls.Add(this.buttonE14);
            this.groupBoxComponentList.Controls.Add(this.buttonE15);
            this.groupBoxComponentList.Controls.Add(this.buttonE16);
            this.groupBoxComponentList.Controls.Add(this.buttonE17);
            this.groupBoxComponentList.Controls.Add(this.buttonE18);
            this.groupBoxComponentList.Controls.Add(this.buttonE19);
            this.groupBoxComponentList.Controls.Add(this.buttonE11);
            this.groupBoxComponentList.Controls.Add(this.buttonE10);
            this.groupBoxComponentList.Controls.Add(this.buttonE2);
            this.groupBoxComponentList.Controls.Add(this.buttonE3);
            this.groupBoxComponentList.Controls.Add(this.buttonE4);
            this.groupBoxComponentList.Controls.Add(this.buttonE5);
            this.groupBoxComponentList.Controls.Add(this.buttonE6);
            this.groupBoxComponentList.Controls.Add(this.buttonE7);
            this.groupBoxComponentList.Controls.Add(this.buttonE8);
            this.groupBoxComponentList.Controls.Add(this.buttonE9);
            this.groupBoxComponentList.Controls.Add(this.buttonE1);
            this.groupBoxComponentList.Controls.Add(this.textBoxE20);
            this.groupBoxComponentList.Controls.Add(this.textBoxE1);
            this.groupBoxComponentList.Controls.Add(this.textBoxE7);
            this.groupBoxComponentList.Controls.Add(this.textBoxE6);
            this.groupBoxComponentList.Controls.Add(this.textBoxE8);
            this.groupBoxComponentList.Controls.Add(this.textBoxE5);
            this.groupBoxComponentList.Controls.Add(this.textBoxE13);
            this.groupBoxComponentList.Controls.Add(this.textBoxE9);
            this.groupBoxComponentList.Controls.Add(this.textBoxE14);
            this.groupBoxComponentList.Controls.Add(this.textBoxE4);
            this.groupBoxComponentList.Controls.Add(this.textBoxE15);
            this.groupBoxComponentList.Controls.Add(this.textBoxE10);
            this.groupBoxComponentList.Controls.Add(this.textBoxE16);
            this.groupBoxComponentList.Controls.Add(this.textBoxE3);
            this.groupBoxComponentList.Controls.Add(this.textBoxE17);
            this.groupBoxComponentList.Controls.Add(this.textBoxE2);
            this.groupBoxComponentList.Controls.Add(this.textBoxE18);
            this.groupBoxComponentList.Controls.Add(this.textBoxE11);
            this.groupBoxComponentList.Controls.Add(this.textBoxE19);
            this.groupBoxComponentList.Controls.Add(this.textBoxE12);
            this.groupBoxComponentList.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxComponentList.ForeColor = System.Drawing.Color.Red;
            this.groupBoxComponentList.Location = new System.Drawing.Point(315, 13);
            this.groupBoxComponentList.Name = "groupBoxComponentList";
            this.groupBoxComponentList.Size = new System.Drawing.Size(355, 476);
            this.groupBoxComponentList.TabIndex = 189;
            this.groupBoxComponentList.TabStop = false;
            // 
            // buttonEntryDown
            // 
            this.buttonEntryDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(235)))));
            this.buttonEntryDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonEntryDown.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonEntryDown.ForeColor = System.Drawing.Color.Green;
            this.buttonEntryDown.Image = global::DF_FileSearch.Properties.Resources.DF_Arrow_Down;
            this.buttonEntryDown.Location = new System.Drawing.Point(7, 239);
            this.buttonEntryDown.Name = "buttonEntryDown";
            this.buttonEntryDown.Size = new System.Drawing.Size(30, 100);
            this.buttonEntryDown.TabIndex = 11;
            this.buttonEntryDown.UseVisualStyleBackColor = false;
            this.buttonEntryDown.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonEntryUp
            // 
            this.buttonEntryUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(235)))));
            this.buttonEntryUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonEntryUp.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonEntryUp.ForeColor = System.Drawing.Color.Green;
            this.buttonEntryUp.Image = global::DF_FileSearch.Properties.Resources.DF_Arrow_Up1;
            this.buttonEntryUp.Location = new System.Drawing.Point(7, 135);
            this.buttonEntryUp.Name = "buttonEntryUp";
            this.buttonEntryUp.Size = new System.Drawing.Size(30, 100);
            this.buttonEntryUp.TabIndex = 195;
            this.buttonEntryUp.UseVisualStyleBackColor = false;
            this.buttonEntryUp.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonE1 - buttonE20
            // 
            SetupRowButton(this.buttonE20, "buttonE20", 448, 19, "20");
            SetupRowButton(this.buttonE12, "buttonE12", 263, 11, "12");
            SetupRowButton(this.buttonE13, "buttonE13", 286, 12, "13");
            SetupRowButton(this.buttonE14, "buttonE14", 309, 13, "14");
            SetupRowButton(this.buttonE15, "buttonE15", 332, 14, "15");
            SetupRowButton(this.buttonE16, "buttonE16", 355, 15, "16");
            SetupRowButton(this.buttonE17, "buttonE17", 378, 16, "17");
            SetupRowButton(this.buttonE18, "buttonE18", 401, 17, "18");
            SetupRowButton(this.buttonE19, "buttonE19", 424, 18, "19");
            SetupRowButton(this.buttonE11, "buttonE11", 240, 10, "11");
            SetupRowButton(this.buttonE10, "buttonE10", 217, 9, "10");
            SetupRowButton(this.buttonE2, "buttonE2", 33, 1, "2");
            SetupRowButton(this.buttonE3, "buttonE3", 56, 2, "3");
            SetupRowButton(this.buttonE4, "buttonE4", 79, 3, "4");
            SetupRowButton(this.buttonE5, "buttonE5", 102, 4, "5");
            SetupRowButton(this.buttonE6, "buttonE6", 125, 5, "6");
            SetupRowButton(this.buttonE7, "buttonE7", 148, 6, "7");
            SetupRowButton(this.buttonE8, "buttonE8", 171, 7, "8");
            SetupRowButton(this.buttonE9, "buttonE9", 194, 8, "9");
            SetupRowButton(this.buttonE1, "buttonE1", 10, 0, "1");
            // 
            // textBoxE1 - textBoxE20
            // 
            SetupRowTextBox(this.textBoxE20, "textBoxE20", 446, 39);
            this.textBoxE1.AutoCompleteCustomSource.AddRange(new string[] { "" });
            SetupRowTextBox(this.textBoxE1, "textBoxE1", 9, 20);
            SetupRowTextBox(this.textBoxE7, "textBoxE7", 147, 26);
            SetupRowTextBox(this.textBoxE6, "textBoxE6", 124, 25);
            SetupRowTextBox(this.textBoxE8, "textBoxE8", 170, 27);
            SetupRowTextBox(this.textBoxE5, "textBoxE5", 101, 24);
            SetupRowTextBox(this.textBoxE13, "textBoxE13", 285, 32);
            SetupRowTextBox(this.textBoxE9, "textBoxE9", 193, 28);
            SetupRowTextBox(this.textBoxE14, "textBoxE14", 308, 33);
            SetupRowTextBox(this.textBoxE4, "textBoxE4", 78, 23);
            SetupRowTextBox(this.textBoxE15, "textBoxE15", 331, 34);
            SetupRowTextBox(this.textBoxE10, "textBoxE10", 216, 29);
            SetupRowTextBox(this.textBoxE16, "textBoxE16", 354, 35);
            SetupRowTextBox(this.textBoxE3, "textBoxE3", 55, 22);
            SetupRowTextBox(this.textBoxE17, "textBoxE17", 377, 36);
            SetupRowTextBox(this.textBoxE2, "textBoxE2", 32, 21);
            SetupRowTextBox(this.textBoxE18, "textBoxE18", 400, 37);
            SetupRowTextBox(this.textBoxE11, "textBoxE11", 239, 30);
            SetupRowTextBox(this.textBoxE19, "textBoxE19", 423, 38);
            SetupRowTextBox(this.textBoxE12, "textBoxE12", 262, 31);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.buttonBack.Location = new System.Drawing.Point(665, 652);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(120, 29);
            this.buttonBack.TabIndex = 188;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // listViewKWComponent
            // 
            this.listViewKWComponent.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewKWComponent.BackColor = System.Drawing.Color.White;
            this.listViewKWComponent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listViewKWComponent.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listViewKWComponent.FullRowSelect = true;
            this.listViewKWComponent.HideSelection = false;
            this.listViewKWComponent.Location = new System.Drawing.Point(18, 53);
            this.listViewKWComponent.MultiSelect = false;
            this.listViewKWComponent.Name = "listViewKWComponent";
            this.listViewKWComponent.Size = new System.Drawing.Size(291, 436);
            this.listViewKWComponent.TabIndex = 191;
            this.listViewKWComponent.UseCompatibleStateImageBehavior = false;
            this.listViewKWComponent.View = System.Windows.Forms.View.Details;
            this.listViewKWComponent.Click += new System.EventHandler(this.DF_ListView_ItemClicked);
            // 
            // buttonAddKWComponent
            // 
            this.buttonAddKWComponent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.buttonAddKWComponent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAddKWComponent.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAddKWComponent.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAddKWComponent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.buttonAddKWComponent.Location = new System.Drawing.Point(19, 18);
            this.buttonAddKWComponent.Name = "buttonAddKWComponent";
            this.buttonAddKWComponent.Size = new System.Drawing.Size(290, 29);
            this.buttonAddKWComponent.TabIndex = 194;
            this.buttonAddKWComponent.Text = "新しいセットの追加";
            this.buttonAddKWComponent.UseVisualStyleBackColor = false;
            this.buttonAddKWComponent.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonUpdateDB
            // 
            this.buttonUpdateDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdateDB.BackColor = System.Drawing.Color.Azure;
            this.buttonUpdateDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUpdateDB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonUpdateDB.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUpdateDB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.buttonUpdateDB.Location = new System.Drawing.Point(472, 652);
            this.buttonUpdateDB.Name = "buttonUpdateDB";
            this.buttonUpdateDB.Size = new System.Drawing.Size(182, 29);
            this.buttonUpdateDB.TabIndex = 195;
            this.buttonUpdateDB.Text = "編集の適用";
            this.buttonUpdateDB.UseVisualStyleBackColor = false;
            this.buttonUpdateDB.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // DF_CMStrip_KWComponent
            // 
            this.DF_CMStrip_KWComponent.Name = "DFContextMenuStrip";
            this.DF_CMStrip_KWComponent.Size = new System.Drawing.Size(61, 4);
            this.DF_CMStrip_KWComponent.Opening += new System.ComponentModel.CancelEventHandler(this.DF_ContextMenu_Opening);
            this.DF_CMStrip_KWComponent.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            // 
            // groupBoxKWGroup
            // 
            this.groupBoxKWGroup.Controls.Add(this.buttonNext);
            this.groupBoxKWGroup.Controls.Add(this.groupBoxComponentList);
            this.groupBoxKWGroup.Controls.Add(this.buttonPrevious);
            this.groupBoxKWGroup.Controls.Add(this.listViewKWComponent);
            this.groupBoxKWGroup.Controls.Add(this.label7);
            this.groupBoxKWGroup.Controls.Add(this.buttonAddKWComponent);
            this.groupBoxKWGroup.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxKWGroup.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxKWGroup.Location = new System.Drawing.Point(69, 112);
            this.groupBoxKWGroup.Name = "groupBoxKWGroup";
            this.groupBoxKWGroup.Size = new System.Drawing.Size(692, 532);
            this.groupBoxKWGroup.TabIndex = 203;
            this.groupBoxKWGroup.TabStop = false;
            this.groupBoxKWGroup.Text = "  キーワード・セット";
            // 
            // buttonNext / buttonPrevious
            // 
            SetupPageButton(this.buttonNext, "buttonNext", 533, 225, "次のページ");
            SetupPageButton(this.buttonPrevious, "buttonPrevious", 403, 224, "前のページ");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(358, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 14);
            this.label7.TabIndex = 209;
            this.label7.Text = "キーワード";
            // 
            // labelKWDataFolder
            // 
            this.labelKWDataFolder.AutoSize = true;
            this.labelKWDataFolder.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWDataFolder.ForeColor = System.Drawing.Color.Black;
            this.labelKWDataFolder.Location = new System.Drawing.Point(22, 78);
            this.labelKWDataFolder.MaximumSize = new System.Drawing.Size(700, 0);
            this.labelKWDataFolder.Name = "labelKWDataFolder";
            this.labelKWDataFolder.Size = new System.Drawing.Size(11, 12);
            this.labelKWDataFolder.TabIndex = 206;
            this.labelKWDataFolder.Text = "・";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(22, 57);
            this.label1.MaximumSize = new System.Drawing.Size(700, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 14);
            this.label1.TabIndex = 212;
            this.label1.Text = "キーワードDBの保存場所";
            // 
            // buttonKWPassword / buttonKWDefault / buttonKWOther
            // 
            SetupOptionButton(this.buttonKWPassword, "buttonKWPassword", 614, 170, 213, "パスワードの設定・変更");
            SetupOptionButton(this.buttonKWDefault, "buttonKWDefault", 392, 193, 222, "リセット （ログインユーザー既定）");
            SetupOptionButton(this.buttonKWOther, "buttonKWOther", 193, 193, 221, "他の保存場所　（フォルダ参照）");
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.Location = new System.Drawing.Point(12, 655);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 223;
            this.pictureBoxDF.TabStop = false;
            // 
            // labelDescription
            // 
            this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(9, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 330;
            this.labelDescription.Text = "・　";
            // 
            // V2_FormDF_KeywordSet_GroupEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(797, 693);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.buttonKWPassword);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonKWDefault);
            this.Controls.Add(this.buttonKWOther);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelKWDataFolder);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.groupBoxKWGroup);
            this.Controls.Add(this.buttonUpdateDB);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "V2_FormDF_KeywordSet_GroupEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー (KeywordSet-SetEdit)";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxComponentList.ResumeLayout(false);
            this.groupBoxComponentList.PerformLayout();
            this.groupBoxKWGroup.ResumeLayout(false);
            this.groupBoxKWGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
