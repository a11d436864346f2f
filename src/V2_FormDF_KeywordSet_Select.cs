/*
 * Lets the user choose which rows of a keyword set table, read from a keyword folder, are attached
 * to a rule folder, and in what order. The constructor resolves the keyword folder from the rule's
 * two stored paths. DF_Setup_KWTables then loads three arrays through DFDataFile: the source sets,
 * the components they reference, and the rule's own selection. Clicking a source row shows its
 * components and records it as the pending addition. The arrow button appends that row to
 * sKWSetRuleTable, the rule list's context menu reorders or deletes rows, and the update button
 * writes the folder paths and the rule table back. Every list view is rebuilt from these arrays,
 * and each loop is bounded by the count fields, so an array and its count must always change
 * together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DF_FileSearch
{
    public partial class V2_FormDF_KeywordSet_Select : Form
    {
        /// <summary>
        /// Row capacity shared by every table array. DF_ListView_Add stops accepting rule rows at
        /// one less than this, which is 499.
        /// </summary>
        private const int iKWTableEntryNumMax = 500;
        /// <summary>
        /// Columns per set row. As read by DF_KWGroup_Display, column 1 holds the set ID, column 2
        /// the name, columns 3 to 6 up to four component IDs, and columns 7 to 10 their required
        /// flags.
        /// </summary>
        private const int iKWSetTableEntryNum = 12;
        /// <summary>
        /// Columns per component row: 1 is the ID, 2 is the name, and 3 to 22 are the twenty
        /// keywords that DF_KWGroup_Display copies.
        /// </summary>
        private const int iKWComponentTableEntryNum = 23;
        private const int iKWRuleTableEntryWidth = 3;
        /// <summary>
        /// Maximum number of components a set can reference. It also sizes the rows of
        /// sKWGroupEntry and the lb label array, and it bounds the j loop in DF_KWGroup_Display.
        /// </summary>
        private const int iKWSetEntryTableEntryNum = 4;
        private const int iKWSetEntryTableEntryWidth = 3;

        /// <summary>
        /// These column indices are used for every table. Rule rows use the same layout as source
        /// rows, so one index works for both.
        /// </summary>
        private const int iKWNamePosition = 2;
        private const int iKWIDPosition = 1;

        private const int iKWGroupNamePosition = 11;
        private const int iKWComponentUsed = 100;

        private int iKWSetSourceEntryNum = 0;
        private int iKWSetTargetEntryNum = 0;
        /// <summary>
        /// Number of valid rows in sKWSetTable. The read copies only this many rows and never
        /// clears the rest, so rows past the count can still hold data from an earlier folder.
        /// </summary>
        private int iKWSetEntryNum = 0;
        /// <summary>
        /// Number of valid rows in sKWSetRuleTable. It is set by the rule read and changed by
        /// DF_ListView_Add and DF_ListView_Delete, and it is the count written back on update.
        /// </summary>
        private int iKWSetRuleEntryNum = 0;
        private int iKWGroupEntryNum = 0;

        private const int iKWComponentItemNum = 20;
        private const int iKWSetItemNum = 9;

        private int iListViewKWSource_SelectedIndex = 0;
        /// <summary>
        /// Row of sKWGroupEntry last clicked in the component list. It chooses which keywords feed
        /// the keyword context menu.
        /// </summary>
        private int iListViewKWGroup_SelectedIndex = 0;
        /// <summary>
        /// Rule row that the context menu operations act on. It is updated by rule list clicks, by
        /// moves, and by add and delete, and it must match the list's order.
        /// </summary>
        private int iListViewKWRule_SelectedIndex = 0;

        private string sExecFolderName = "";
        private string sDFAppFolder = "";
        private string sFolderBrowserSelected = "";
        private string sRuleFolderNameFull = "";

        /// <summary>
        /// Rows are in the same order as listViewKWSource, so a selected item's Index is used
        /// directly as a row index.
        /// </summary>
        public string[,] sKWSetTable = new string[iKWTableEntryNumMax, iKWSetTableEntryNum];
        public string[,] sKWSetRuleTable = new string[iKWTableEntryNumMax, iKWSetTableEntryNum];

        public string[,] sKWGroupTable = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];

        private string[] sKWEntry = new string[iKWComponentItemNum];
        /// <summary>
        /// Holds one row per component of the displayed set. Column 1 is the component ID, 2 its
        /// name, 3 its required flag, and 4 to 23 its twenty keywords.
        /// </summary>
        private string[,] sKWGroupEntry = new string[iKWSetEntryTableEntryNum, iKWComponentItemNum + 4];
        /// <summary>
        /// Keywords of the clicked component. The Opening handler lists them up to the first empty
        /// one.
        /// </summary>
        private string[] sKWKeywords = new string[iKWComponentItemNum];

        /// <summary>
        /// The set chosen in the source list, kept so the arrow button can append it without
        /// reading the list again.
        /// </summary>
        private string sAddSetID = "";
        private string sAddSetName = "";

        /// <summary>
        /// Maps component rows 0 to 3 to the four required-flag labels. It is filled in the
        /// constructor after the first table load.
        /// </summary>
        Label[] lb = new Label[iKWSetEntryTableEntryNum];

        /// <summary>
        /// Stays "NONE" until the rule files have been written, then becomes "COMPLETED". It is
        /// public so the opener can read it after the dialog closes.
        /// </summary>
        public string sComplete = "NONE";

        /// <summary>
        /// Two candidate keyword folders. Index 0 is used when Directory.Exists finds it; otherwise
        /// index 1 is used.
        /// </summary>
        private string[] sKWGroupFolderNameFull = new string[2] { "", "" };
        string sKWGroupFolderNameActual = "";

        /// <summary>
        /// Shared reader. Its sKWSetTable buffer is overwritten by each DF_KWSetTable_Read call, so
        /// results must be copied out before the next read.
        /// </summary>
        DFDataFile dataFile = new DFDataFile();

        public V2_FormDF_KeywordSet_Select(string ruleFolderNameFull, string ruleName)
        {
            // Must run first, because it creates labelRuleName and the other controls used below.
            InitializeComponent();

            sRuleFolderNameFull = ruleFolderNameFull;
            labelRuleName.Text = "「バインダー」名： " + ruleName;

            DFDataFile df = new DFDataFile();

            // RULE内のキーワードセットグループの保存場所を読み込む

            sKWGroupFolderNameFull[0] = "";
            // The arrays are passed in empty for a READ; the paths come back in
            // df.sKWFolderNameFull and are copied out next.
            sKWGroupFolderNameFull[1] = "";
            df.DF_Update_KWSetFolderRule("READ", sRuleFolderNameFull, sKWGroupFolderNameFull);
            sKWGroupFolderNameFull[0] = df.sKWFolderNameFull[0];
            sKWGroupFolderNameFull[1] = df.sKWFolderNameFull[1];
            sKWGroupFolderNameActual = "";

            //まず、サーバー上の保存場所を検索
            if (Directory.Exists(sKWGroupFolderNameFull[0]))
            {
                // Prefers the first stored location whenever that directory exists.
                sKWGroupFolderNameActual = sKWGroupFolderNameFull[0];
            }
            else
            {
                sKWGroupFolderNameActual = sKWGroupFolderNameFull[1];
            }

            // The component list's menu shows keywords, and the rule list's menu offers the move
            // and delete commands.
            listViewKWGroup.ContextMenuStrip = DFContextMenuSource;
            listViewKWRule.ContextMenuStrip = DFContextMenuRule;

            // Loads all tables before lb is filled. This works because DF_Setup_KWTables clears
            // labelMust1 to 4 directly, and lb is only read later from click handlers.
            DF_Setup_KWTables();

            // ラベル名の宣言
            lb[0] = labelMust1;
            lb[1] = labelMust2;
            lb[2] = labelMust3;
            lb[3] = labelMust4;

            //既定のキーワード保存場所

            buttonDefault.Visible = false;
            // These three buttons start hidden, so their branches in DF_Button_Clicked run only if
            // the buttons are made visible.
            buttonFolderSelection.Visible = false;
            buttonReset.Visible = false;

        }

        /// <summary>
        /// The order matters. The set table must be copied out first, because
        /// DF_KWSetRule_ReadTable filters against sKWSetTable and reuses dataFile's buffer.
        /// </summary>
        public void DF_Setup_KWTables()
        {
            DF_KWSet_ReadTable(sKWGroupFolderNameActual);
            DF_KWGroup_ReadTable(sKWGroupFolderNameActual);
            DF_KWSetRule_ReadTable(sRuleFolderNameFull);

            // ListViewに出力
            DF_ListView_LoadFromTable("SOURCE", sKWSetTable, iKWSetEntryNum);
            DF_ListView_LoadFromTable("RULE", sKWSetRuleTable, iKWSetRuleEntryNum);
            // Clears only the component list; sKWGroupEntry keeps its old rows until the next
            // source click clears them.
            listViewKWGroup.Clear();

            // ラベルを初期化
            labelMust1.Text = "";
            labelMust2.Text = "";
            labelMust3.Text = "";
            labelMust4.Text = "";

        }


        //============================================================
        // ボタンクリック制御
        //
        //
        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            //============================================================
            // ボタンクリック制御
            Button dfcb = (Button)sender;

            // Clears any earlier status line on every button click.
            labelMessage.Text = "";

            // Rereads the rule's stored folder paths, which discards a folder chosen earlier in
            // this session, and then reloads all tables.
            if (dfcb == buttonDefault)
            {
                //============================================================
                // システムの既定キーワードセットの場所に戻す
                //============================================================

                dataFile.DF_Update_KWSetFolderRule("READ", sRuleFolderNameFull, sKWGroupFolderNameFull);
                sKWGroupFolderNameFull[0] = dataFile.sKWFolderNameFull[0];
                sKWGroupFolderNameFull[1] = dataFile.sKWFolderNameFull[1];
                sKWGroupFolderNameActual = "";

                //まず、サーバー上の保存場所を検索
                if (Directory.Exists(sKWGroupFolderNameFull[0]))
                {
                    sKWGroupFolderNameActual = sKWGroupFolderNameFull[0];
                }
                else
                {
                    sKWGroupFolderNameActual = sKWGroupFolderNameFull[1];
                }

                DF_Setup_KWTables();


            }
            else if (dfcb == buttonFolderSelection)
            {
                //============================================================
                // フォルダの参照 （キーワードセットの指定)
                //============================================================
                DF_FolderBrowser_CreateTreeView();
                // Reloads from sKWGroupFolderNameActual once the dialog closes, whether or not a
                // folder was chosen.
                DF_Setup_KWTables();

            }
            else if (dfcb == buttonKWSetSelection)
            {
                //============================================================
                // 選択をキーワードファイルに書込む
                //============================================================

                FormDF_KeywordSet_Warning fkwr = new FormDF_KeywordSet_Warning("V2-RULE-SETUPSELECT");
                // Shown modally; nothing is written unless the warning dialog sets check to true.
                fkwr.ShowDialog();

                if (fkwr.check == true)
                {
                    //============================================================
                    // RULEのキーワードセットグループの場所を書込む
                    //============================================================

                    dataFile.DF_Update_KWSetFolderRule("WRITE", sRuleFolderNameFull, sKWGroupFolderNameFull);

                    //============================================================
                    // キーワードセットグループをキーワードファイルに書込む
                    //============================================================

                    dataFile.DF_KWTable_ReadWrite("RULE", "WRITE", iKWSetRuleEntryNum, sKWSetRuleTable, sRuleFolderNameFull);

                    // Set only after both writes, the folder paths and the rule table, have been
                    // issued.
                    sComplete = "COMPLETED";
                    labelMessage.Text = "・キーワード・セットグループの選択は更新されました。";
                }
            }
            else if (dfcb == buttonBack)
            {
                //============================================================
                // 「戻る」ボタン
                //============================================================
                this.Close();
            }
            else if (dfcb == buttonAdd)
            {
                //============================================================
                // 「追加」ボタン
                //============================================================
                DF_ListView_Add();
            }
            else if (dfcb == buttonReset)
            {
                //============================================================
                // 「リセット」ボタン
                //============================================================

                //Readini classから既定のキーワードセット保存場所を読込む
                ReadIni ri = new ReadIni();
                // Used only as text in the confirmation dialog. The new folder comes from
                // DF_DefaultKWData_ResetToAppData.
                string strDefPath = ri.DF_Get_SystemUserDirectory();

                FormDF_Message fdfm = new FormDF_Message("既定のキーワード保存場所", "・　システムの既定キーワード保存場所に戻しますか？", "V2-KWDataDefault", strDefPath);
                fdfm.ShowDialog();

                if (fdfm.bReturnValue == true)
                {
                    // Both stored paths are set to the same folder, so a later update writes that
                    // folder for both.
                    sKWGroupFolderNameActual = dataFile.DF_DefaultKWData_ResetToAppData();
                    labelFolderNameDefault.Text = sKWGroupFolderNameActual;
                    sKWGroupFolderNameFull[0] = sKWGroupFolderNameActual;
                    sKWGroupFolderNameFull[1] = sKWGroupFolderNameActual;
                    DF_Setup_KWTables();
                }
            }
        }



        //============================================================
        // Fileの検索先を選択する処理
        public void DF_FolderBrowser_CreateTreeView()
        {
            //============================================================
            // Boot Logを反映させる
            ReadIni readini = new ReadIni();
            // Entry 212 is read here to preselect the dialog, and it is written back with the
            // chosen path further down, so the dialog reopens at the last choice.
            string f = readini.ReadInitFile(212);

            if (f != null && f.Length > 0)
            {
                this.DFFolderBrowserDialog.SelectedPath = f;
            }

            DialogResult result = DFFolderBrowserDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                string d = DFFolderBrowserDialog.SelectedPath;

                sFolderBrowserSelected = d;

                // An OK result with an empty path changes nothing.
                if (sFolderBrowserSelected.Length > 0)
                {

                    this.DFFolderBrowserDialog.SelectedPath = sFolderBrowserSelected;

                    f = readini.ReadInitFile(212, "UPDATE", d);

                    if (Directory.Exists(sFolderBrowserSelected))
                    {
                        sKWGroupFolderNameFull[0] = sKWGroupFolderNameActual;
                        sKWGroupFolderNameFull[1] = sKWGroupFolderNameActual;
                    }
                }
            }
        }


        // キーワードテーブルの作成 (サーバー側)
        public void DF_KWSet_ReadTable(string kwSetFolderName)
        {
            //============================================================
            // キーワード・セット一覧を読込む
            //============================================================

            iKWSetEntryNum = dataFile.DF_KWSetTable_Read("KWSet", kwSetFolderName);

            // Copies the rows out of dataFile's buffer, because the rule read in
            // DF_KWSetRule_ReadTable overwrites that buffer.
            for (int i = 0; i < iKWSetEntryNum; i++)
            {
                for (int j = 0; j < iKWSetTableEntryNum; j++)
                {
                    sKWSetTable[i, j] = dataFile.sKWSetTable[i, j];
                }
            }
        }

        // キーワードテーブルの作成 (サーバー側)
        public void DF_KWGroup_ReadTable(string kwGroupFolderName)
        {
            //============================================================
            // キーワード・セットグループを読込む
            //============================================================

            labelFolderNameDefault.Text = kwGroupFolderName;

            // The returned count bounds the copy, and the rows come from
            // dataFile.sKWComponentTable.
            iKWGroupEntryNum = dataFile.DF_KWGroupTable_Read(kwGroupFolderName);

            for (int i = 0; i < iKWGroupEntryNum; i++)
            {
                for (int j = 0; j < iKWComponentTableEntryNum; j++)
                {
                    sKWGroupTable[i, j] = dataFile.sKWComponentTable[i, j];
                }
            }
        }

        // キーワードテーブルの作成 (クライアント側)
        public void DF_KWSetRule_ReadTable(string kwSetFolderName)
        {
            //============================================================
            // キーワード・セットグループ選択を読込む
            //============================================================

            iKWSetRuleEntryNum = dataFile.DF_KWSetTable_Read("RULE", kwSetFolderName);

            // Keeps a rule row only if its ID matches a source row, compacting with j while
            // keeping order. Example: rule IDs 5, 9, 2 with source IDs 2 and 5 gives rule rows 5,
            // 2 and a count of 2.
            bool bEntry = false;

            int j = 0;
            for (int i = 0; i < iKWSetRuleEntryNum; i++)
            {
                bEntry = false;

                for (int k = 0; k < iKWSetEntryNum; k++)
                {
                    if (dataFile.sKWSetTable[i, 1] == sKWSetTable[k, 1])
                    {
                        for (int h = 0; h < iKWSetTableEntryNum; h++)
                        {
                            sKWSetRuleTable[j, h] = dataFile.sKWSetTable[i, h];
                        }
                        // Overwrites the stored name with the source table's name, so the rule
                        // list shows current names.
                        sKWSetRuleTable[j, 2] = sKWSetTable[k, 2];
                        bEntry = true;
                        break;
                    }
                }
                if (bEntry)
                {
                    j++;
                }
            }

            // From here the count is the number of kept rows, not the number read.
            iKWSetRuleEntryNum = j;
        }

        //============================================================
        // ListView宣言
        public void DF_ListView_LoadFromTable(string operation, string[,] list, int num)
        {
            //============================================================
            // ListView宣言

            ListView lv = new ListView();

            // lv starts as an unattached ListView, so an unknown operation string fills a control
            // that is never shown.
            int lvnum = num;

            ColumnHeader ch = new ColumnHeader();
            ch.TextAlign = HorizontalAlignment.Left;

            ch.Width = 340;
            ch.Text = "キーワード・セット名";


            // Chooses the target list and its column header from the operation string. Each call
            // rebuilds the list with a single column.
            if (operation == "RULE")
            {
                lv = listViewKWRule;
                ch.Width = 340;
                ch.Text = "キーワード・セットグループ名";
            }
            else if (operation == "SOURCE")
            {
                lv = listViewKWSource;
                ch.Width = 340;
                ch.Text = "キーワード・セットグループ名";
            }
            else if (operation == "GROUP")
            {
                lv = listViewKWGroup;
                ch.Width = 300;
                ch.Text = "キーワード・セット名";
            }

            // Clearing and refilling keeps item Index equal to table row, which the click and
            // highlight handlers rely on.
            lv.Columns.Clear();
            lv.Items.Clear();
            lv.ForeColor = Color.Green;
            lv.Columns.Add(ch);

            //============================================================
            // ListViewにデータを読込む
            for (int i = 0; i < lvnum; i++)
            {
                // Shows only the name column; the IDs stay in the array.
                ListViewItem lvi = new ListViewItem(list[i, iKWNamePosition], 0);
                lv.Items.Add(lvi);
            }
        }

        //============================================================
        // ContextMenuのOpeningイベント

        private void DFContextMenuSource_Opening(object sender, CancelEventArgs e)
        {
            // The first empty keyword marks the end of the list.
            int iNum = 0;
            for (int i = 0; i < iKWComponentItemNum; i++)
            {
                if (sKWKeywords[i].Length <= 0)
                {
                    iNum = i;
                    break;
                }
            }

            DFContextMenuSource.Items.Clear();
            // A "-" item becomes a ToolStripSeparator, giving a heading line and a divider above
            // the keywords.
            DFContextMenuSource.Items.Add("キーワード一覧");
            DFContextMenuSource.Items.Add("-");

            for (int i = 0; i < iNum; i++)
            {
                DFContextMenuSource.Items.Add(sKWKeywords[i]);
            }

            // Leaving Cancel false lets the menu open.
            e.Cancel = false;
        }

        //============================================================
        // キーワードリストのクリック時のイベント
        private void DF_ListViewKWSource_Clicked(object sender, System.EventArgs e)
        {
            ListView lv = listViewKWSource;

            ListView.SelectedListViewItemCollection lvic = lv.SelectedItems;
            labelMessage.Text = "";

            string kwlist = "";
            // Replaced by the selected item's index in the loop below.
            int iplist = 10000;
            string setID = "";

            // Clears the component rows so that stale components from the previous set do not
            // remain.
            for (int i = 0; i < iKWSetEntryTableEntryNum; i++)
            {
                for (int j = 0; j < (iKWComponentItemNum + 2); j++)
                {
                    sKWGroupEntry[i, j] = "";
                }
            }

            // MultiSelect is off, so at most one item is visited.
            foreach (ListViewItem lvi in lvic)
            {
                kwlist = lvi.SubItems[0].Text;
                iplist = lvi.Index;
            }

            // Fills sKWGroupEntry, the component list and the required labels for the clicked set.
            DF_KWGroup_Display(kwlist);

            // The list index is the table row, because the source list was loaded in table order.
            setID = sKWSetTable[iplist, iKWIDPosition];

            for (int i = 0; i < iKWSetRuleEntryNum; i++)
            {
                // If the clicked set is already in the rule, its rule row is highlighted.
                // Convert.ToInt16 throws if the ID is not a whole number from -32768 to 32767.
                if (setID == sKWSetRuleTable[i, iKWIDPosition] && setID.Length > 0)
                {
                    int iCPID = System.Convert.ToInt16(setID);
                    DF_KWRule_Highlight(iCPID);
                }
            }

            // 設定に必要なデータをメモリに記録しておく

            sAddSetID = setID;
            // Stored for the arrow button, which reads only these two fields.
            sAddSetName = kwlist;
        }


        //============================================================
        // キーワードリストのクリック時のイベント
        private void DF_ListViewKWGroup_Clicked(object sender, System.EventArgs e)
        {
            ListView lv = listViewKWGroup;

            ListView.SelectedListViewItemCollection lvic = lv.SelectedItems;
            labelMessage.Text = "";

            foreach (ListViewItem lvi in lvic)
            {
                // Index of the clicked component row in sKWGroupEntry.
                iListViewKWGroup_SelectedIndex = lvi.Index;
            }

            // Clears the keywords of the previous component before copying.
            for (int i = 0; i < iKWComponentItemNum; i++)
            {
                sKWKeywords[i] = "";
            }

            for (int i = 0; i < iKWComponentItemNum; i++)
            {
                // Keyword columns 4 to 23 of the component row map to entries 0 to 19.
                sKWKeywords[i] = sKWGroupEntry[iListViewKWGroup_SelectedIndex, 4 + i];
            }

            // The designer attaches no Opening handler to DFContextMenuSource, so the keyword menu
            // is filled only after a component row has been clicked.
            DFContextMenuSource.Opening += new CancelEventHandler(DFContextMenuSource_Opening);
        }

        //============================================================
        // キーワードリストのクリック時のイベント
        private void DF_ListViewRule_Clicked(object sender, System.EventArgs e)
        {
            ListView lv = listViewKWRule;

            ListView.SelectedListViewItemCollection lvic = lv.SelectedItems;
            labelMessage.Text = "";

            string kwlist = "";
            string setID = "";

            foreach (ListViewItem lvi in lvic)
            {
                // Column 0 holds the set name, which is used for the lookups below.
                kwlist = lvi.SubItems[0].Text;
                iListViewKWRule_SelectedIndex = lvi.Index;
            }

            // Components are looked up by name in sKWSetTable, so rule rows need only their ID and
            // name filled in.
            DF_KWGroup_Display(kwlist);

            for (int i = 0; i < iKWSetRuleEntryNum; i++)
            {
                // Name-to-ID lookup; if names repeat, the last match wins.
                if (kwlist == sKWSetRuleTable[i, iKWNamePosition])
                {
                    setID = sKWSetRuleTable[i, iKWIDPosition];
                }
            }
            // Selects the matching row in the source list so both lists show the same set.
            DF_KWSource_Highlight(setID);

        }


        //============================================================
        // RULEのCPIDボタンを押したときのキーワード・セットの表示

        public void DF_KWRule_Highlight(int CPID)
        {
            //============================================================
            // キーワードテーブルの作成

            int iP = 1000;

            // Finds the first rule row whose numeric ID equals CPID, skipping rows whose ID is
            // empty.
            for (int k = 0; k < iKWSetEntryNum; k++)
            {
                if (sKWSetRuleTable[k, 1].Length > 0)
                {
                    int iCPID = System.Convert.ToInt16(sKWSetRuleTable[k, 1]);

                    if (CPID == iCPID)
                    {
                        iP = k;
                        break;
                    }
                }
            }

            if (iP < 10000)
            {
                listViewKWRule.Focus();
                // Setting Selected from code moves the highlight without raising the list's Click
                // handler.
                listViewKWRule.Items[iP].Selected = true;
            }
        }

        //============================================================
        // キーワードリストのCPIDボタンを押したときのキーワード・セットグループの表示

        public void DF_KWSource_Highlight(string setID)
        {
            //============================================================
            // キーワードテーブルの作成

            int iP = 1000;

            // IDs are compared as strings here, unlike the numeric comparison in
            // DF_KWRule_Highlight.
            for (int k = 0; k < iKWSetEntryNum; k++)
            {
                if (setID == sKWSetTable[k, 1])
                {
                    iP = k;
                    break;
                }
            }

            if (iP < 10000)
            {
                listViewKWSource.Focus();
                listViewKWSource.Items[iP].Selected = true;
            }
        }

        //============================================================
        // キーワード一覧表示

        public void DF_KWGroup_Display(string fName)
        {

            // Counts the components found for the set (0 to 4); it is the number of rows shown and
            // checked for required labels.
            int keyPoint = 0;

            for (int i = 0; i < iKWSetEntryNum; i++)
            {
                // キーワードセット名　一致 何を検索しても一致したらおかしくなるので注意！！

                if (fName == sKWSetTable[i, iKWNamePosition])
                {
                    // j from 1 to 4 reads component IDs from columns 3 to 6. Example: if columns 3
                    // to 6 are 12, empty, 7, empty and component 7 exists, it lands in row 1, so
                    // rows are compacted and labelMust2 shows its flag.
                    for (int j = 1; j < iKWSetEntryTableEntryNum + 1; j++)
                    {
                        string setID = sKWSetTable[i, iKWNamePosition + j];

                        for (int k = 0; k < iKWGroupEntryNum; k++)
                        {
                            if (setID == sKWGroupTable[k, 1])
                            {
                                // Column 1 takes the component ID (the same value as setID), and
                                // column 3 takes the flag from columns 7 to 10 in step with it.
                                sKWGroupEntry[keyPoint, 1] = sKWSetTable[i, 3 + j - 1];
                                sKWGroupEntry[keyPoint, 3] = sKWSetTable[i, 7 + j - 1];

                                sKWGroupEntry[keyPoint, 2] = sKWGroupTable[k, iKWNamePosition];

                                for (int p = 0; p < iKWComponentItemNum; p++)
                                {
                                    // Keyword columns 3 to 22 of the component row move to columns
                                    // 4 to 23 of the entry.
                                    sKWGroupEntry[keyPoint, 4 + p] = sKWGroupTable[k, 3 + p];
                                }
                                keyPoint++;
                                // Only the first component row with a matching ID is used.
                                break;
                            }
                        }
                    }
                    // Stops at the first set with that name, so duplicate names show the first
                    // set's components.
                    break;
                }
            }

            // Clear also removes the columns; LoadFromTable adds them back.
            listViewKWGroup.Clear();
            DF_ListView_LoadFromTable("GROUP", sKWGroupEntry, keyPoint);

            for (int i = 0; i < iKWSetEntryTableEntryNum; i++)
            {
                // Clears all four labels, so a set with fewer components leaves no old marks.
                lb[i].Text = "";
            }

            for (int i = 0; i < keyPoint; i++)
            {
                if (sKWGroupEntry[i, 2].Length > 0)
                {
                    // Only "Yes" or "YES" count as required; any other casing leaves the label
                    // empty.
                    if (sKWGroupEntry[i, 3] == "Yes" || sKWGroupEntry[i, 3] == "YES")
                    {
                        lb[i].Text = "必須";
                    }
                }
            }
        }

        //============================================================
        // Ruleリストのメニュー

        private void DFContextMenuRule_Opening(object sender, CancelEventArgs e)
        {
            //============================================================
            // 右クリックメニュー

            ContextMenuStrip x = (ContextMenuStrip)sender;

            // Rebuilt on each opening. The texts must match exactly the strings compared in
            // DFContextMenuRule_ItemCliced.
            DFContextMenuRule.Items.Clear();
            DFContextMenuRule.Items.Add("(選択した項目) 最初に移動");
            DFContextMenuRule.Items.Add("(選択した項目) 1つ上に移動");
            DFContextMenuRule.Items.Add("-");
            DFContextMenuRule.Items.Add("(選択した項目) 1つ下に移動");
            DFContextMenuRule.Items.Add("(選択した項目) 最後に移動");
            DFContextMenuRule.Items.Add("-");
            DFContextMenuRule.Items.Add("削除");
            DFContextMenuRule.Items.Add("-");
            DFContextMenuRule.Items.Add("メニューを閉じる");

            e.Cancel = false;
        }

        //============================================================
        // ContextMenuの「Item Clicked」イベント

        private void DFContextMenuRule_ItemCliced(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            ContextMenuStrip cms = (ContextMenuStrip)sender;
            // Closes the menu before any dialog opens from the branches below.
            cms.Close();

            //============================================================
            // ContextMenuの「Item Clicked」イベント

            int iIndex = iListViewKWRule_SelectedIndex;

            // ToolStripItem.ToString returns the item's Text, so the choice is made by display
            // text.
            if (e.ClickedItem.ToString() == "(選択した項目) 最初に移動")
            {
                // These guards keep the move inside the table: top and up need a row above, and
                // down and bottom need a row below.
                if (iIndex > 0)
                {
                    DF_ListView_ChangePosition("TOP");
                }
            }
            else if (e.ClickedItem.ToString() == "(選択した項目) 1つ上に移動")
            {
                if (iIndex > 0)
                {
                    DF_ListView_ChangePosition("UP");
                }
            }
            else if (e.ClickedItem.ToString() == "(選択した項目) 1つ下に移動")
            {
                if (iIndex < iKWSetRuleEntryNum - 1)
                {
                    DF_ListView_ChangePosition("DOWN");
                }
            }
            else if (e.ClickedItem.ToString() == "(選択した項目) 最後に移動")
            {
                if (iIndex < iKWSetRuleEntryNum - 1)
                {
                    DF_ListView_ChangePosition("BOTTOM");
                }
            }
            else if (e.ClickedItem.ToString() == "(選択した項目) 指定した位置に移動")
            {
                FormDF_NewNumberInput fnni = new FormDF_NewNumberInput();
                fnni.ShowDialog();

                if (fnni.check == true)
                {
                    int i = (int)fnni.lIndex;

                    if (i > 0 && i <= iKWSetRuleEntryNum)
                    {
                        DF_ListView_ChangePosition("NUMBER");
                    }
                }
            }
            else if (e.ClickedItem.ToString() == "削除")
            {
                //============================================================
                // ファイルリストから消去する
                FormDF_Message fdfm = new FormDF_Message("キーワード・セットグループの削除", "・　キーワード・セットグループ、[ " + iKWSetRuleEntryNum + " ]を削除しますか？", "KWRULE-DELETE");
                // Deletion goes ahead only if the confirmation dialog returns true.
                fdfm.ShowDialog();

                if (fdfm.bReturnValue == true)
                {
                    DF_ListView_Delete();
                }
            }
        }

        //============================================================
        // ListViewで入替をする

        public void DF_ListView_ChangePosition(string operation)
        {
            // sStd holds one row while the others shift.
            int iStd = iListViewKWRule_SelectedIndex;
            string[] sStd = new string[iKWSetTableEntryNum];

            bool done = false;

            if (operation == "TOP")
            {
                //============================================================
                // 先頭に移動

                if (iKWSetRuleEntryNum > 0)
                {
                    for (int j = 0; j < iKWSetTableEntryNum; j++)
                    {
                        // Saves the selected row, shifts the rows above it down by one, then puts
                        // the saved row at 0. Example: A, B, C, D with index 2 becomes C, A, B, D.
                        sStd[j] = sKWSetRuleTable[iStd, j];
                    }

                    for (int i = iStd; i > 0; i--)
                    {
                        for (int j = 0; j < iKWSetTableEntryNum; j++)
                        {

                            sKWSetRuleTable[i, j] = sKWSetRuleTable[i - 1, j];
                        }
                    }

                    for (int j = 0; j < iKWSetTableEntryNum; j++)
                    {
                        sKWSetRuleTable[0, j] = sStd[j];
                    }
                    iListViewKWRule_SelectedIndex = 0;
                    done = true;

                }

            }
            else if (operation == "UP")
            {
                //============================================================
                // 一つ上に移動

                if (iKWSetRuleEntryNum > 0)
                {
                    for (int j = 0; j < iKWSetTableEntryNum; j++)
                    {
                        // Swaps with the row above. This relies on the caller's iIndex > 0 check,
                        // because the count test alone does not prevent iStd - 1 from being -1.
                        sStd[j] = sKWSetRuleTable[iStd - 1, j];
                    }

                    for (int j = 0; j < iKWSetTableEntryNum; j++)
                    {
                        sKWSetRuleTable[iStd - 1, j] = sKWSetRuleTable[iStd, j];
                        sKWSetRuleTable[iStd, j] = sStd[j];
                    }
                    iListViewKWRule_SelectedIndex--;
                    done = true;
                }

            }
            else if (operation == "DOWN")
            {
                //============================================================
                // 一つ下に移動

                if (iStd < iKWSetRuleEntryNum - 1)
                {
                    for (int j = 0; j < iKWSetTableEntryNum; j++)
                    {
                        // Swaps with the row below; the index follows the moved row.
                        sStd[j] = sKWSetRuleTable[iStd + 1, j];
                    }

                    for (int j = 0; j < iKWSetTableEntryNum; j++)
                    {
                        sKWSetRuleTable[iStd + 1, j] = sKWSetRuleTable[iStd, j];
                        sKWSetRuleTable[iStd, j] = sStd[j];
                    }
                    iListViewKWRule_SelectedIndex++;
                    done = true;
                }

            }
            else if (operation == "BOTTOM")
            {
                //============================================================
                // 最後に移動

                if (iStd < iKWSetRuleEntryNum - 1)  // 0から始まっている
                {
                    for (int j = 0; j < iKWSetTableEntryNum; j++)
                    {
                        // Saves the row, shifts the later rows up, then puts the saved row last.
                        // Example: A, B, C, D with index 1 becomes A, C, D, B.
                        sStd[j] = sKWSetRuleTable[iStd, j];
                    }

                    for (int i = iStd; i < iKWSetRuleEntryNum - 1; i++)
                    {
                        for (int j = 0; j < iKWSetTableEntryNum; j++)
                        {
                            sKWSetRuleTable[i, j] = sKWSetRuleTable[i + 1, j];
                        }
                    }

                    for (int j = 0; j < iKWSetTableEntryNum; j++)
                    {
                        sKWSetRuleTable[iKWSetRuleEntryNum - 1, j] = sStd[j];
                    }

                    iListViewKWRule_SelectedIndex = iKWSetRuleEntryNum - 1;
                    done = true;
                }

            }

            if (done == true)
            {
                // Rebuilds the list from the reordered table and reselects the moved row.
                DF_ListView_LoadFromTable("RULE", sKWSetRuleTable, iKWSetRuleEntryNum);
                listViewKWRule.Focus();
                listViewKWRule.Items[iListViewKWRule_SelectedIndex].Selected = true;
            }
        }


        //============================================================
        // ListViewから削除をする
        public void DF_ListView_Delete()
        {
            int iStd = iListViewKWRule_SelectedIndex;

            // Returns without change when nothing valid is selected, for example at -1 after the
            // last row was deleted.
            if (iStd < 0 || iStd >= iKWSetRuleEntryNum)
            {
                return;
            }

            // Shifts the later rows up over the deleted one. The old last row stays in the array
            // past the new count.
            for (int i = iStd; i < iKWSetRuleEntryNum - 1; i++)
            {
                for (int j = 0; j < iKWSetTableEntryNum; j++)
                {
                    sKWSetRuleTable[i, j] = sKWSetRuleTable[i + 1, j];
                }
            }

            iListViewKWRule_SelectedIndex--;
            iKWSetRuleEntryNum--;

            DF_ListView_LoadFromTable("RULE", sKWSetRuleTable, iKWSetRuleEntryNum);

            if (iKWSetRuleEntryNum > 0)
            {
                listViewKWRule.Focus();
                // After a delete the first row is selected, not the neighbour of the deleted row.
                listViewKWRule.Items[0].Selected = true;
                iListViewKWRule_SelectedIndex = 0;
            }
        }

        //============================================================
        // ListViewに追加する
        public void DF_ListView_Add()
        {
            bool dup = false;

            // Duplicates are detected by ID, so a set can appear only once in the rule.
            for (int i = 0; i < iKWSetRuleEntryNum; i++)
            {
                if (sKWSetRuleTable[i, iKWIDPosition] == sAddSetID)
                {
                    dup = true;
                    break;
                }
            }

            if (dup == false)
            {
                // Adds only while the count is below 499, leaving the last array row unused.
                if (iKWSetRuleEntryNum < iKWTableEntryNumMax - 1)
                {
                    for (int i = 0; i < iKWSetTableEntryNum; i++)
                    {

                        // Clears the whole slot, which can still hold a row left behind by a
                        // delete.
                        sKWSetRuleTable[iKWSetRuleEntryNum, i] = "";
                    }
                    // Only the ID and name are filled in; the component columns stay empty in rule
                    // rows added here.
                    sKWSetRuleTable[iKWSetRuleEntryNum, iKWIDPosition] = sAddSetID;
                    sKWSetRuleTable[iKWSetRuleEntryNum, iKWNamePosition] = sAddSetName;

                    iKWSetRuleEntryNum++;

                    DF_ListView_LoadFromTable("RULE", sKWSetRuleTable, iKWSetRuleEntryNum);

                    listViewKWRule.Focus();
                    // Selects the new last row so that later menu moves act on it.
                    listViewKWRule.Items[iKWSetRuleEntryNum - 1].Selected = true;
                    iListViewKWRule_SelectedIndex = iKWSetRuleEntryNum - 1;
                }
            }
        }
    }
}
