/*
 * Shows a list of saved search settings (「しおり」), each with a tooltip of its settings, and hands
 * the chosen entry's settings back through public fields. The second constructor reads every entry
 * through ReadIni_SearchTable into sSearchNameList, then builds the list from that array, so the
 * read must come first. Double-clicking a row or choosing the select menu item copies that row
 * into the sSearchTable* fields, sets sComplete to "COMPLETED" and closes the form. The back
 * button and the reset button set "NONE" and "RESET" instead. The edit menu item opens an edit
 * dialog, then reads and rebuilds the list again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DF_FileSearch
{
	public partial class FormDF_SearchTable_Display : System.Windows.Forms.Form
    {
        /// <summary>
        /// Caps the number of stored entries read: a stored total above 200 is cut to 200.
        /// </summary>
        const int iSearchNameNumMax = 200;
        /// <summary>
        /// Columns per entry. The reader fetches fields 1 to 15, which land in columns 0 to 14.
        /// </summary>
        const int iSearchTableEntryNum = 15;
        /// <summary>
        /// Number of file-type flags decoded from column 10 of an entry.
        /// </summary>
        const int iFileTypeNumTotal = 12;

        /// <summary>
        /// One row per entry. Rows past iSearchNameNumTotal may still hold values from an earlier
        /// read, but they are never shown because every loop stops at the total.
        /// </summary>
        private string[,] sSearchNameList = new string[iSearchNameNumMax, iSearchTableEntryNum];
        /// <summary>
        /// Count of rows actually filled. It stays 0 if the stored total is missing or cannot be
        /// parsed.
        /// </summary>
        int iSearchNameNumTotal;
        int iListViewSelectedIndex;
        string sRuleTopFolderNameFull = "";

        /// <summary>
        /// Public results, filled by DF_ListView_ShioriSelected from one row, or cleared by
        /// DF_Reset_SearchTable. They are meant to be read after the form closes.
        /// </summary>
        public string sSearchTableName = "";
        public string sSearchTableWord = "";
        public string sSearchTableColor = "";
        public string sSearchTableType = "";
        public string sSearchTableDateSearch = "";
        public string sSearchTableDateType = "";
        public string sSearchTableDatePeriod = "";
        public string sSearchTableDate1 = "";
        public string sSearchTableDate2 = "";
        public string sSearchTableRuleFolder = "";
        public string sSearchTableData = "";
        public string sSearchTableFileType = "";
        public string sSearchTableFileTypeFreeForm = "";
        public string sSearchTableNumberDays = "";

        /// <summary>
        /// Shared scratch flags. DF_SearchTable_FileTypeDecode overwrites them for each row before
        /// DF_FileType_Display_ToText reads them, so the two calls must stay paired and in that
        /// order.
        /// </summary>
        public bool[] bFileTypeList = new bool[iFileTypeNumTotal];

        /// <summary>
        /// Copies of bFileTypeList entries 0 to 11, in that order, set at the end of each decode.
        /// </summary>
        bool bFileTypeWord = false;
        bool bFileTypeExcel = false;
        bool bFileTypePowerPoint = false;
        bool bFileTypeImage = false;
        bool bFileTypeHTML = false;
        bool bFileTypePDF = false;
        bool bFileTypeFX = false;
        bool bFileTypeCSV = false;
        bool bFileTypeExe = false;
        bool bFileTypeDll = false;
        bool bFileTypeOther = false;
        bool bFileTypeAll = false;

        /// <summary>
        /// Owner-drawn tooltip shown manually on hover instead of the ListView's built-in tooltips.
        /// </summary>
        ToolTip lvTp = new ToolTip();
        /// <summary>
        /// Last item a tooltip was shown for. It starts as a fresh item that is not in the list, so
        /// the first hover over any row always shows its tooltip.
        /// </summary>
        ListViewItem currentItem = new ListViewItem();

        /// <summary>
        /// Outcome of the dialog: "NONE" for back, "RESET" for reset, "COMPLETED" for a chosen
        /// entry.
        /// </summary>
        public string sComplete = "NONE";

        /// <summary>
        /// When this is "FILE", tooltips show decoded file types. Any other value shows the
        /// storage-location line instead.
        /// </summary>
        private string sFileImage = "IMAGE";
        private string sRuleName = "";

        public string sSearchTarget = "KW";

		public FormDF_SearchTable_Display()
		{
			InitializeComponent();
		}

        /// <summary>
        /// The three arguments are passed unchanged to the reader and to the edit dialog. The
        /// parameterless constructor above reads nothing and attaches no context menu.
        /// </summary>
        public FormDF_SearchTable_Display(string ruleTopFolderNameFull, string fileImage, string ruleName )
		{
			InitializeComponent();

            // The context menu is attached here rather than in the designer, so only this
            // constructor gets the right-click menu.
            this.listView.ContextMenuStrip = this.DFContextMenuStrip;

            sFileImage = fileImage;
            sRuleTopFolderNameFull = ruleTopFolderNameFull;
            sRuleName = ruleName;

            this.DF_Read_SearchTable();
            this.DF_Display_SearchNames();
		}

        private void DF_Button_Clicked(Object sender, System.EventArgs e)
        {
            // Both buttons share this handler, so the sender decides which action runs.
            Button pushedButton = (Button)sender; //- Cast sender to Button
            if (pushedButton == buttonBack)
            {
                sComplete = "NONE";
                this.Close();
                return;
            }
            if (pushedButton == buttonReset)
            {
                // Clears the public result fields before reporting "RESET", so the caller sees
                // default values.
                this.DF_Reset_SearchTable();
                sComplete = "RESET";
                this.Close();
            }
        }

        private void DF_ListView_Clicled(Object sender, System.EventArgs e)
        {
        }

        //- コンフィグからの読み込み ---------------------------------------------------------
        public void DF_Read_SearchTable()
        {
            int i;
            String sResult = "";

            ReadIni_SearchTable readIni_SearchTable = new ReadIni_SearchTable();

            // Reads the stored entry count under key "total", field 16. An empty result skips
            // loading and leaves the previous count.
            sResult = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, "total", 16, "READ", "", sFileImage); //- 「しおり」数の読み込み

            if (sResult.Length > 0)
            {
                try
                {
                    // Convert.ToInt16 throws on non-numeric text or values outside Int16. The
                    // empty catch then leaves the count as it was. For example, "250" becomes 200,
                    // and "-3" makes the loop below run zero times.
                    iSearchNameNumTotal = Math.Min((int)System.Convert.ToInt16(sResult), iSearchNameNumMax);

                    if (iSearchNameNumTotal > 0)
                    {
                        // Entry keys are 1-based: row i is read from key (i + 1) with fields 1 to
                        // 15. If a read throws partway, the count already holds the full stored
                        // total while later rows keep their old contents.
                        for (i = 0; i < iSearchNameNumTotal; i++)
                        {
                            sSearchNameList[i, 0] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 1, "READ", "", sFileImage);
                            sSearchNameList[i, 1] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 2, "READ", "", sFileImage);
                            sSearchNameList[i, 2] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 3, "READ", "", sFileImage);
                            sSearchNameList[i, 3] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 4, "READ", "", sFileImage);
                            sSearchNameList[i, 4] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 5, "READ", "", sFileImage);
                            sSearchNameList[i, 5] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 6, "READ", "", sFileImage);
                            sSearchNameList[i, 6] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 7, "READ", "", sFileImage);
                            sSearchNameList[i, 7] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 8, "READ", "", sFileImage);
                            sSearchNameList[i, 8] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 9, "READ", "", sFileImage);
                            sSearchNameList[i, 9] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 10, "READ", "", sFileImage);
                            sSearchNameList[i, 10] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 11, "READ", "", sFileImage);
                            sSearchNameList[i, 11] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 12, "READ", "", sFileImage);
                            sSearchNameList[i, 12] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 13, "READ", "", sFileImage);
                            sSearchNameList[i, 13] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 14, "READ", "", sFileImage);
                            sSearchNameList[i, 14] = readIni_SearchTable.ReadWriteInitFile(sRuleTopFolderNameFull, (i + 1).ToString(), 15, "READ", "", sFileImage);
                        }
                    }
                }
                catch { }
            }
        }


        //- 「しおり」名一覧表示 ---------------------------------------
        public void DF_Display_SearchNames()
        {
            int i;

            ListViewItem lvItem;
            ColumnHeader lvHeader;

            string sToolTip = "[しおりの設定] ------- Document Fusion ----------------------------------------------------------------------\r\n\r\n";
            string sTitle= "・しおりの名前 　: ";

           // Columns and items are cleared because this method runs again after each edit, and
           // rebuilding without clearing would duplicate rows.
           this.listView.Columns.Clear();
           this.listView.Items.Clear();
           this.listView.ForeColor = Color.Green;

           lvHeader = new ColumnHeader();
           lvHeader.TextAlign = HorizontalAlignment.Left;
           // The single column is wider than the 326-pixel list, so names are not truncated. The
           // list scrolls horizontally instead.
           lvHeader.Width = 450;
           lvHeader.Text = "しおりの名前";

           this.listView.Columns.Add(lvHeader);

            for (i = 0; i < iSearchNameNumTotal; i++) //- 「しおり」リスト(ツールチップ表示)
            {
                // Row text is the 1-based position plus the entry name, for example "3 - name" for
                // row index 2. This position is what DF_ListView_ShioriSelected maps back through
                // item.Index.
                lvItem = new ListViewItem((i+1).ToString() + " - " + sSearchNameList[i, 0], 0);

                if (sFileImage == "FILE")
                {
                    // Decodes this row's column 10 into the shared flags so that the next call
                    // renders this row's file types, not the previous row's.
                    DF_SearchTable_FileTypeDecode(sSearchNameList[i, 10]);

                    string sType;
 
                    sType = "";

                    sType = DF_FileType_Display_ToText();

                    // Column 9 is not shown in either tooltip layout. Column 11 appears as a
                    // second file-type line after the decoded list.
                    lvItem.ToolTipText = sToolTip + sTitle + sSearchNameList[i, 0] +
                        "\r\n・検索方法　　　 : " + sSearchNameList[i, 1] +
                        "\r\n・検索対象　　　 : " + sSearchNameList[i, 14] +
                        "\r\n・検索キーワード : " + sSearchNameList[i, 2] +
                        "\r\n・検索カラー     : " + sSearchNameList[i, 13] +
                        "\r\n・日付検索　　　 : " + sSearchNameList[i, 3] +
                        "\r\n・作成・更新　　 : " + sSearchNameList[i, 4] +
                        "\r\n・日付期間　　　 : " + sSearchNameList[i, 5] +
                        "\r\n・過去(日)以内　 : " + sSearchNameList[i, 12] +
                        "\r\n・検索日付（１） : " + sSearchNameList[i, 6] +
                        "\r\n・検索日付（２） : " + sSearchNameList[i, 7] +
                        "\r\n・ファイルタイプ : " + sType +
                        "\r\n・ファイルタイプ : " + sSearchNameList[i, 11] + "\r\n \r\n\r\n\r\n";
                }
                else
                {
                    lvItem.ToolTipText = sToolTip + sTitle + sSearchNameList[i, 0] +
                        "\r\n・検索方法　　　 : " + sSearchNameList[i, 1] +
                        "\r\n・検索対象　　　 : " + sSearchNameList[i, 14] +
                        "\r\n・検索キーワード : " + sSearchNameList[i, 2] +
                        "\r\n・検索カラー     : " + sSearchNameList[i, 13] +
                        "\r\n・日付検索　　　 : " + sSearchNameList[i, 3] +
                        "\r\n・作成・更新　　 : " + sSearchNameList[i, 4] +
                        "\r\n・日付期間　　　 : " + sSearchNameList[i, 5] +
                        "\r\n・過去(日)以内　 : " + sSearchNameList[i, 12] +
                        "\r\n・検索日付（１） : " + sSearchNameList[i, 6] +
                        "\r\n・検索日付（２） : " + sSearchNameList[i, 7] +
                        "\r\n・「バインダー」の保存場所 : " + sSearchNameList[i, 8]  + "\r\n\r\n\r\n";
                }

                // Adds an empty sub-item. The list defines only one column, so it has no visible
                // effect.
                lvItem.SubItems.Add("");

                this.listView.Items.Add(lvItem);
            }

            // The handlers are removed before they are added, so the rebuild after an edit does not
            // subscribe them twice.
            this.listView.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.DF_ListView_MouseMove);
            this.listView.MouseLeave -= new EventHandler(this.DF_ListView_MouseLeave);
            this.listView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DF_ListView_MouseMove);
            this.listView.MouseLeave += new EventHandler(this.DF_ListView_MouseLeave);

            // With OwnerDraw set, DF_LvTp_Draw paints every tooltip. The Draw handler is removed
            // before it is added for the same reason as the mouse handlers above.
            lvTp.OwnerDraw = true; //- 自動描写しない
            lvTp.Draw -= new DrawToolTipEventHandler(this.DF_LvTp_Draw);
            lvTp.Draw += new DrawToolTipEventHandler(this.DF_LvTp_Draw);
            lvTp.BackColor = Color.White; //- 色を指定する
        }

        //- ツールチップ表示 ----------------------------
        private void DF_LvTp_Draw(Object sender, DrawToolTipEventArgs e)
        {
            using (Graphics g = e.Graphics)
            {
                //!--- ツールチップのフォント設定 ---!
                Font f = new Font("MS Gothic", 10, System.Drawing.FontStyle.Regular);//- フォント名、サイズ、太さを指定する
                // The background and border are painted before the text so the text lies on top of
                // them.
                e.DrawBackground();
                e.DrawBorder();
                // The text is drawn from 5,5 into a fixed 1000×700 rectangle, so any text beyond
                // that area is clipped.
                RectangleF rf = new RectangleF(5, 5, 1000, 700);//- 描画範囲。右下は適当
                String sToolTip = e.ToolTipText;
                e.Graphics.DrawString(sToolTip, f, Brushes.Brown, rf);//- 文字列の描写位置を指定する
            }
        }

        //- リストボックスのマウス移動 ------------------------------
        private void DF_ListView_MouseMove(Object sender, MouseEventArgs e)
        {
            // GetItemAt returns null over empty space, so no tooltip appears below the last row.
            ListViewItem item = listView.GetItemAt(e.X, e.Y);
            Point drawPoint = new Point();
            // A tooltip is shown only when the pointer moves onto a different item. Moving within
            // the same row does not call Show again, which avoids flicker.
            if (item != null && item != currentItem)
            {
                currentItem = item;
                //ここから、ToolTip-Balloonのクライアント領域を表示する際の座標位置を決める

                drawPoint.X = e.Location.X + 20; //- ポインタのX座標＋２０のところに表示
                // The tooltip sits 20 pixels right of the pointer and 15 pixels below it, because
                // the Y offset uses the entry-count constant.
                drawPoint.Y = e.Location.Y + iSearchTableEntryNum;

                //ToolTip-Balloonのクライアント領域を表示する
                lvTp.Show(item.ToolTipText, listView, drawPoint);
            }
        }

        //- リストボックスのマウス移動終了 ------------------------------
        private void DF_ListView_MouseLeave(object sender, System.EventArgs e)
        {
            // listViewを離れたら、ToolTipを非表示にする
            lvTp.Hide(listView);
        }

        // 検索表をリセットする
        // ----------------------------------------
        public void DF_Reset_SearchTable()
        {
            // Sets every result field to an empty value or a default ("OR", "NONE",
            // "MODIFICATION", "AFTER", "0"). The caller sees these after a "RESET" close.
            sSearchTableName = "";
            sSearchTableWord = "";
            sSearchTableType = "OR";
            sSearchTableDateSearch = "NONE";
            sSearchTableDateType = "MODIFICATION";
            sSearchTableDatePeriod = "AFTER";
            sSearchTableDate1 = "0";
            sSearchTableDate2 = "0";
            sSearchTableRuleFolder = "";
            sSearchTableData = "";
            sSearchTableFileType = "";
            sSearchTableFileTypeFreeForm = "";
            sSearchTableColor = "";
            sSearchTarget = "";
        }

        public string DF_FileType_Display_ToText()
        {
            string sResult;

            sResult = "";

            // Walks the flags in index order and appends a bracketed label for each one that is
            // set. For example, flags 0 and 2 give "[Word], [PowerPoint], ", with the trailing
            // separator kept. Index 10 adds no label.
            for (int i = 0; i < iFileTypeNumTotal; i++)
            {
                if (bFileTypeList[i] == true)
                {
                    switch(i)
                    {
                        case 0: 
                            sResult = sResult + "[Word], ";
                            break;
                        case 1:
                            sResult = sResult + "[Excel], ";
                            break;
                        case 2:
                            sResult = sResult + "[PowerPoint], ";
                            break;
                        case 3:
                            sResult = sResult + "[Image], ";
                            break;
                        case 4:
                            sResult = sResult + "[HTML], ";
                            break;
                        case 5:
                            sResult = sResult + "[PDF], ";
                            break;
                        case 6:
                            sResult = sResult + "[FujiXerox], ";
                            break;
                        case 7:
                            sResult = sResult + "[CSV], ";
                            break;
                        case 8:
                            sResult = sResult + "[Exe], ";
                            break;
                        case 9:
                            sResult = sResult + "[Dll], ";
                            break;
                        case 11:
                            // Index 11 is visited last and replaces everything gathered so far, so
                            // a set last flag always yields exactly "[ALL]".
                            sResult = "[ALL]";
                            break;
                    }
                }
            }
            return sResult;
        }

        public void DF_SearchTable_FileTypeDecode(string fileType)
        {
            int i;

            // The input is space-separated tokens, one per flag. Only an exact "1" sets a flag,
            // and any other token, including an empty one from a doubled space, clears it. For
            // example, "1 0 0 1" sets Word and Image and clears Excel and PowerPoint.
            if (fileType.Length>0)
            {
                string[] sData = new string[iFileTypeNumTotal];

                char[] separator = new char[] { ' ' };

                sData = fileType.Split(separator);

                i = 0;

                // Tokens map to flags by position, and decoding stops after the twelfth. With
                // fewer than 12 tokens, the remaining flags keep whatever the previous row left in
                // them.
                foreach (string s in sData)
                {
                    if (s == "1")
                    {
                        bFileTypeList[i] = true;
                    }
                    else
                    {
                        bFileTypeList[i] = false;
                    }

                    i = i + 1;
                    if (i >= iFileTypeNumTotal) break;
                }
            }
            else
            { 
                // An empty input clears all 12 flags.
                bFileTypeList[0] = false;
                bFileTypeList[1] = false;
                bFileTypeList[2] = false;
                bFileTypeList[3] = false;
                bFileTypeList[4] = false;
                bFileTypeList[5] = false;
                bFileTypeList[6] = false;
                bFileTypeList[7] = false;
                bFileTypeList[8] = false;
                bFileTypeList[9] = false;
                bFileTypeList[10] = false;
                bFileTypeList[11] = false;
            }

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
        }

        //--------------------------------------------------------------------------
        //- マウスのコントロール
        //--------------------------------------------------------------------------

        //- マウスの右クリック --------------------------------------------------
        void DF_PictureBox_OpenContextMenu(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is rebuilt on every opening, so the items never accumulate. Setting Cancel
            // to false lets it open even when no row is selected.
            this.DFContextMenuStrip.Items.Clear();

            // メニューに項目を追加
            this.DFContextMenuStrip.Items.Add("「しおり」の選択");
            this.DFContextMenuStrip.Items.Add("「しおり」の編集");
            this.DFContextMenuStrip.Items.Add("-");
            this.DFContextMenuStrip.Items.Add("メニューを閉じる");
            e.Cancel = false;
        }

        //- ContextMenuStrip のイベントハンドラ ---------------------------------------
        void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed first so it is not left on screen behind the modal edit dialog.
            DFContextMenuStrip.Close();

            // Items are matched by their text, through ToolStripItem.ToString. The "メニューを閉じる" item
            // matches neither branch, so clicking it only closes the menu.
            if (e.ClickedItem.ToString() == "「しおり」の編集")
            {
                V4_FormDF_SearchTable_Edit formDF_SearchTable_Edit = new V4_FormDF_SearchTable_Edit(sRuleTopFolderNameFull, sRuleName, "", sFileImage, "EDIT");
                // 一覧で選ばれている「しおり」を編集する（選択がなければ先頭）
                iListViewSelectedIndex = 0;
                // Uses the last selected row, or row 0 when nothing is selected, as the position
                // the edit dialog opens on.
                foreach (ListViewItem item in this.listView.SelectedItems)
                {
                    iListViewSelectedIndex = item.Index;
                }
                formDF_SearchTable_Edit.DF_ListView_MoveToSelectedItem(iListViewSelectedIndex);
                formDF_SearchTable_Edit.ShowDialog();
                // 編集・並べ替え・削除の結果で一覧を作り直す
                this.DF_Read_SearchTable();
                this.DF_Display_SearchNames();
            }
            else if (e.ClickedItem.ToString() == "「しおり」の選択")
            {
                DF_ListView_ShioriSelected();
            }
        }

        private void DF_ListView_MouseClicked(object sender, MouseEventArgs e)
        {

        }

        private void DF_ListView_DoubleClicled(Object sender, System.EventArgs e)
        {

        }

        private void DF_ListView_MouseDobleClicked(object sender, MouseEventArgs e)
        {

            // Only a left double-click selects. A right double-click falls through without action.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DF_ListView_ShioriSelected();
            }
        }

        public void DF_ListView_ShioriSelected()
        {
            // The list is not multi-select-restricted, so the last selected item wins. With no
            // selection, row 0 is used.
            ListView.SelectedListViewItemCollection items = this.listView.SelectedItems;

            iListViewSelectedIndex = 0;

            foreach (ListViewItem item in items)
            {
                iListViewSelectedIndex = item.Index;
            }

            // The column-to-field mapping here must match the column order that
            // DF_Read_SearchTable fills and that the tooltip labels describe.
            sSearchTableName = sSearchNameList[iListViewSelectedIndex, 0];
            sSearchTableType = sSearchNameList[iListViewSelectedIndex, 1];
            sSearchTableWord = sSearchNameList[iListViewSelectedIndex, 2];

            sSearchTableDateSearch = sSearchNameList[iListViewSelectedIndex, 3];
            sSearchTableDateType = sSearchNameList[iListViewSelectedIndex, 4];
            sSearchTableDatePeriod = sSearchNameList[iListViewSelectedIndex, 5];
            sSearchTableDate1 = sSearchNameList[iListViewSelectedIndex, 6];
            sSearchTableDate2 = sSearchNameList[iListViewSelectedIndex, 7];

            sSearchTableRuleFolder = sSearchNameList[iListViewSelectedIndex, 8];

            sSearchTableData = sSearchNameList[iListViewSelectedIndex, 9];

            sSearchTableFileType = sSearchNameList[iListViewSelectedIndex, 10];
            sSearchTableFileTypeFreeForm = sSearchNameList[iListViewSelectedIndex, 11];
            sSearchTableNumberDays = sSearchNameList[iListViewSelectedIndex, 12];

            sSearchTableColor = sSearchNameList[iListViewSelectedIndex, 13];

            sSearchTarget = sSearchNameList[iListViewSelectedIndex, 14];

            // Marks a successful choice before closing, so the caller can tell this outcome apart
            // from "NONE" and "RESET".
            sComplete = "COMPLETED";

            this.Close();
        }
    }
}
