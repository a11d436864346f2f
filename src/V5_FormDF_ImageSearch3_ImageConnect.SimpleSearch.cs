/*
 * Fills the thumbnail panel, maps the display-order combo box to a sort clause, and runs the
 * simple and search-table searches. It also frees picture boxes, shows binder tooltips on the
 * tree, and disposes the form. sDisplayOption chooses which picture-box array (pb, pbList or
 * pbColor) goes into flowLayoutPanel. The search paths first reset or copy the sSearchTable*
 * fields and the derived search fields, then call DF_Start_SearchOperation_Image. The reset paths
 * clear bSearchConditionSet and call Thumbnails_Display_FromDirectory. Most paths that reload call
 * Read_DBEntriesThumbnailBinder with sTopFolderFull first, and act only when that folder string is
 * non-empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Microsoft.Win32;

namespace DF_FileSearch
{
    public partial class V5_FormDF_ImageSearch3_ImageConnect :Form
    {
        // ==============================================================================
        // **** 画像ファイル サムネイル表示処理 ****
        //
        // 5−2（１）　指定フォルダ内のファイルを表示
        //
        // 検索結果の表示は、サムネイル表示のみ（印刷日順）
        //
        // 2020.2 色（カラーコード）検索対応
        //
        // ==============================================================================
        private void Thumbnails_Display_FromImage_WithSize()
        {
            // The catch is empty, so any exception raised in the loops leaves the panel filled
            // only up to that box. It also skips the white padding and leaves the progress bar
            // where it stopped.
            try
            {
                progressBar.Minimum = 0;
                // The bar's range is the full thumbnail count plus
                // iSQLitePositionOriginalFileName, whichever array is shown. With 300 thumbnails
                // and an offset of 5, Maximum is 305; Value starts at 1 and grows by one per box
                // added.
                progressBar.Maximum = iThumbnailNumAll + iSQLitePositionOriginalFileName;
                progressBar.Value = 1;

                // ファイルファイルの数だけ「PictureBox」を作成し、「FlowLayoutPanel」に追加する
                flowLayoutPanel.Controls.Clear();

                // ==========================
                // 2020.1.23 リスト
                if (sDisplayOption == "All")
                {
                    // "All" shows the first iThumbnailNumAll boxes of pb. Each box is resized to
                    // the current iPictureBoxWidth × iPictureBoxHeight before it is added, so a
                    // size change takes effect on the next redraw.
                    for (int i = 0; i < iThumbnailNumAll; i++)
                    {
                        pb[i].Height = iPictureBoxHeight;
                        pb[i].Width = iPictureBoxWidth;
                        flowLayoutPanel.Controls.Add(pb[i]);

                        // 2018.4.17 追加
                        if (i == 200)
                        {
                            // The panel is repainted once, after the 201st box (index 200), so the
                            // first screenful appears before the remaining boxes are added.
                            // Smaller sets get no forced repaint here.
                            flowLayoutPanel.Refresh();
                        }
                        progressBar.Value++;
                    }
                }
                else if (sDisplayOption == "List")
                {
                    // "List" uses pbList and iThumbnailNumSelected the same way as the "All"
                    // branch. Any other sDisplayOption value besides "Color" adds no thumbnails,
                    // only the white padding.
                    for (int i = 0; i < iThumbnailNumSelected; i++)
                    {
                        pbList[i].Height = iPictureBoxHeight;
                        pbList[i].Width = iPictureBoxWidth;
                        flowLayoutPanel.Controls.Add(pbList[i]);

                        // 2018.4.17 追加
                        if (i == 200)
                        {
                            flowLayoutPanel.Refresh();
                        }

                        progressBar.Value++;
                    }
                }
                // ==========================
                // 2020.1.23 カラー
                else if (sDisplayOption == "Color")
                {
                    // "Color" shows the color-search results from pbColor, counted by
                    // iThumbnailNumColor, with the same resize and single repaint at index 200.
                    for (int i = 0; i < iThumbnailNumColor; i++)
                    {
                        pbColor[i].Height = iPictureBoxHeight;
                        pbColor[i].Width = iPictureBoxWidth;
                        flowLayoutPanel.Controls.Add(pbColor[i]);

                        if (i == 200)
                        {
                            flowLayoutPanel.Refresh();
                        }

                        progressBar.Value++;
                    }
                }

                // ==========================
                // 2017.8 サムネイルビューの末尾に隙間を調整するための白を追加
                Thumbnails_Display_AdditionalWhite(iSQLitePositionKWM4);

                // The bar is reset to zero only when every box and the padding were added without
                // an exception.
                progressBar.Value = 0;
            }
            catch (Exception)
            {
            }

        }
        // サムネイルビューの末尾に隙間を調整するための白を追加
        private void Thumbnails_Display_AdditionalWhite(int num)
        {
            // Adds num blank tiles after the thumbnails; for num 3, three white boxes of the
            // current tile size are appended. A num of zero or less adds nothing.
            for (int i = 0; i < num; i++)
            {
                PictureBox p = new PictureBox();

                //　白を追加する
                sExecFolderName = System.Windows.Forms.Application.StartupPath;
                // sExecFolderName is reassigned to the startup folder on each pass. The same field
                // is later handed to the image viewer on double-click.
                string sIconFilePath = sExecFolderName + @"\Resources\ImageWhite120x120.bmp";
                // The bitmap is reopened from disk for every tile. If the file is missing,
                // FileStream throws and the exception leaves this loop, ending the padding at the
                // tiles already added.
                FileStream fs = new FileStream(sIconFilePath, FileMode.Open, FileAccess.Read);
                p.Image = Image.FromStream(fs);
                fs.Close();
                p.Width = iPictureBoxWidth;
                p.Height = iPictureBoxHeight;
                flowLayoutPanel.Controls.Add(p);
            }
        }
        // ==============================================================================
        // 5−1　コンボボックスの作成＆イベント処理
        // ==============================================================================
        // 2017.11.4 文書（ファイル）・画像（写真）共通処理
        public void createComboBox_DisplayOrder(string operation)
        {
            // The list is cleared before rebuilding, so calling this again does not duplicate
            // entries. comboBox_SelectedIndexChanged matches these exact label strings, so any
            // label edited here must be edited there too.
            comboBoxDisplayOrder.Items.Clear();

            comboBoxDisplayOrder.Items.Add("表示順序");

            // The empty items act as visual separators. The selection handler treats a blank
            // choice like the header and does nothing for it.
            comboBoxDisplayOrder.Items.Add("");

            comboBoxDisplayOrder.Items.Add("ファイル名順（昇順）");
            comboBoxDisplayOrder.Items.Add("ファイル名順（降順）");

            comboBoxDisplayOrder.Items.Add("");

            comboBoxDisplayOrder.Items.Add("カラー順（昇順）");
            comboBoxDisplayOrder.Items.Add("カラー順（降順）");

            comboBoxDisplayOrder.Items.Add("");

            comboBoxDisplayOrder.Items.Add("整理日順（昇順）");
            comboBoxDisplayOrder.Items.Add("整理日順（降順）");

            // Only the "Image" operation gets the shot-date ordering items; any other operation
            // value leaves them out.
            if (operation == "Image")
            {
                comboBoxDisplayOrder.Items.Add("");

                comboBoxDisplayOrder.Items.Add("撮影日順（昇順）");
                comboBoxDisplayOrder.Items.Add("撮影日順（降順）");
            }

            // Index 0 is the "表示順序" header. If the selection handler is attached, this selection
            // reaches its do-nothing branch, so rebuilding the list does not trigger a reload.
            comboBoxDisplayOrder.SelectedIndex = 0;
        }
        // コンボボックスバインダー using DB
        // ▼▼▼▼▼▼▼▼
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached only to ComboBox controls; any other sender
            // would throw InvalidCastException here.
            ComboBox combo = (ComboBox)sender;

            // The text is trimmed, so the blank separator items compare equal to "" and are
            // ignored below.
            string sSelected = combo.Text.Trim();

            // 捕捉表示部分
            if (sSelected == "表示順序" || sSelected == "")
            {
            }
            else
            {
                // Each label maps to a sort clause of column names with ASC or DESC. Every clause
                // except the filename ones adds FileName, with the same direction, as the last key
                // to break ties.
                if (sSelected == "ファイル名順（昇順）")
                {
                    sDisplayOrder = "FileName ASC";
                }
                else if (sSelected == "カラー順（昇順）")
                {
                    sDisplayOrder = "Color ASC, FileName ASC";
                }
                else if (sSelected == "カラー順（降順）")
                {
                    sDisplayOrder = "Color DESC, FileName DESC";
                }
                else if (sSelected == "整理日順（昇順）")
                {
                    sDisplayOrder = "MigrationDate ASC, MigrationTime ASC, FileName ASC";
                }
                else if (sSelected == "整理日順（降順）")
                {
                    sDisplayOrder = "MigrationDate DESC, MigrationTime DESC, FileName DESC";
                }
                else if (sSelected == "撮影日順（昇順）")
                {
                    sDisplayOrder = "PictureTakenDate ASC, FileName ASC";
                }
                else if (sSelected == "撮影日順（降順）")
                {
                    sDisplayOrder = "PictureTakenDate DESC, FileName DESC";
                }
                else if (sSelected == "ファイル名順（降順）")
                {
                    sDisplayOrder = "FileName DESC";
                }
                else
                {
                    // Any label not matched above falls back to filename ascending.
                    sDisplayOrder = "FileName ASC";
                }

                // 初期表示（DB更新やサムネイルの追加/コピー/移動/削除処理の後）
                bInitialDisplay = true;                 // 2018.01.17

                // 検索実行前のチェック

                if (sTopFolderFull.Length > 0)
                {
                    // 表示順序切り替えを検知
                    sDisplayOrderPrevious = sDisplayOrder;

                    // The reload happens only when a top folder is set; otherwise just
                    // sDisplayOrder and bInitialDisplay change. Entries are re-read from the
                    // database before the thumbnails are redrawn from them.
                    flowLayoutPanel.Focus();

                    Read_DBEntriesThumbnailBinder(sTopFolderFull);
                    Thumbnails_Display_FromDirectory();
                }
            }

            // バインダーツリーへフォーカス
            treeViewCabinetBinder.Focus();
        }
        // ==============================================================================
        // 単純絞り込みイベント処理
        // ==============================================================================
        /// <summary>
        /// 単純絞り込みイベント処理
        /// </summary>
        private void DF_Start_SimpleSearch(object sender, EventArgs e)
        {
            // -----
            // 検索（単純絞り込み）
            if (textBoxSearchText.Text.Length > 0)
            {
                // 単純絞り込み検索 → ファイル名 ＆ ファイル内容
                DF_DoSearchSimple_List();
            }
            else
            {
                // 検索（単純絞り込み）文字列を空にした場合チェック
                sDisplayOption = "All";
                // Clearing the simple-filter text returns to the full, unfiltered view: "All"
                // selects the pb array and the search-condition flag is dropped.
                bSearchConditionSet = false;

                Thumbnails_Display_FromDirectory();
            }
        }
        // ==============================================================================
        // 簡易検索イベント処理
        // ==============================================================================
        private void DF_DoSearchSimple_List()
        {
            // Nothing happens for empty text. bSearchStart is set and tested immediately, so for
            // non-empty text the search block always runs.
            if (textBoxSearchText.Text.Length > 0)
            {
                bSearchStart = true;
                // 検索処理開始
                if (bSearchStart == true)
                {
                    // カラー複数選択
                    buttonColorSelection.Visible = false;

                    // 20.7.26記述　検索条件設定済み
                    bSearchConditionSet = true;

                    // 検索テーブアクセス用の変数にコピー

                    sSearchTarget = "FileNameKW";

                    // The simple search resets the search-table state so that no earlier table
                    // conditions carry over. That means all file types, OR matching, and no word,
                    // color or date filter. The trimmed box text is then used both as the filename
                    // term and as the word term.
                    bFileTypeAll = true;                                // 20.1.3
                    sSearchTableFileName = "";
                    sSearchTableType = "OR";
                    sSearchTableWord = "";
                    sSearchTableColor = "";
                    sSearchTableDateSearch = "NONE";

                    // 検索に関する条件設定
                    sSearchOption = sSearchTableType;

                    // 入力された検索ワード
                    sSearchFileNameInputRaw = textBoxSearchText.Text.Trim();

                    // 入力された検索ワード
                    sSearchWordInputRaw = textBoxSearchText.Text.Trim();

                    // 20.3.3 入力された検索ワード
                    sSearchWordInputRawOriginal = sSearchTableWord;

                    // 入力された検索色
                    sSearchColorInputRaw = sSearchTableColor;

                    // 20.3.3 入力された検索色
                    sSearchColorInputRawOriginal = sSearchTableColor;

                    // 検索実行前のチェック
                    if (sTopFolderFull.Length > 0)
                    {
                        // 検索エラー回避
                        sBackCheck = "SELECTED";

                        // メッセージ表示欄を空にする
                        labelMessage.Text = "";

                        labelMessage.Text = "";

                        // フォーマット初期表示
                        bInitialDisplay = true;                         // 2018.01.17

                        // The search runs only when a top folder is set; otherwise the flags and
                        // fields above are updated but nothing is redisplayed.
                        DF_Start_SearchOperation_Image();
                    }
                }
            }
        }
        // ==============================================================================
        // **** 検索テーブル設定編集 ****
        //
        // １−１　検索テーブルの編集イベント処理（検索テーブルの作成、読込、編集）
        //　　　　検索条件が設定されると、検索条件の設定が開始
        // ==============================================================================

        // 検索テーブル画面 → 検索テーブルの編集（呼出）
        public void DF_SearchTable_EditImage(string operation)
        {
            // The loop counter is declared here because it is reused for the file-type array
            // below.
            int i;

            //  ファイルタイプ 0/12～11/12
            bool[] bFileType = new bool[iFileTypeNumTotal];
            // Every file-type flag is sent to the dialog as unchecked.
            for (i = 0; i < iFileTypeNumTotal; i++)
            {
                bFileType[i] = false;
            }

            // 検索テーブルを編集する画面を開く
            V4_FormDF_SearchTable_Edit rdg = new V4_FormDF_SearchTable_Edit(sBinderURL, sBinderName, sRuleSelected, "IMAGE", operation);

            // The dialog receives the current search-table values so that it opens pre-filled; the
            // empty string fills one argument position.
            rdg.DF_SearchTable_ReceveBack(sSearchTableFileName, sSearchTableType, sSearchTableWord, sSearchTableDateSearch, sSearchTableDateType, sSearchTableDatePeriod, sSearchTableDate1, sSearchTableDate2, sSearchTableRuleFolder, sSearchTableData, "", bFileType, iSearchTableNumberDays, sSearchTarget, sSearchTableColor);

            // 検索条件設定画面を表示する
            rdg.ShowDialog();

            // 検索条件取得が正常に行われた場合
            if (rdg.sComplete == "COMPLETED")
            {
                // 検索実行判定
                bSearchStart = rdg.bSearchStart;

                // サムネイルビュー画面の再Display
                if (rdg.bRedisplayImageList)
                {
                    // A redisplay request from the dialog overrides a search start and sends
                    // control to the reset branch below.
                    bSearchStart = false;
                }

                // 検索開始
                if (bSearchStart)
                {
                    // While a table search is active, the simple-filter controls are hidden and
                    // its text is cleared, so the two kinds of search are not shown together.
                    buttonColorSelection.Visible = false;
                    pictureBoxSearchInput.Visible = false;
                    textBoxSearchText.Visible = false;
                    textBoxSearchText.Text = "";

                    // 検索条件が設定されたことを記憶
                    bSearchConditionSet = true;

                    // With operation "EDIT", the flags are set and the controls are hidden, but no
                    // fields are copied and no search runs.
                    if (operation != "EDIT")
                    {
                        sSearchTarget = rdg.sSearchTarget;

                        // -------------------------
                        // 検索テーブアクセス用の変数にコピー

                        sSearchTableFileName = "";
                        // Each field is cleared and then, below, overwritten from the dialog, so
                        // the net effect is a copy of the dialog's values.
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

                        sSearchTableFileName = rdg.sSearchTableFileName;
                        sSearchTableType = rdg.sSearchTableType;
                        sSearchTableWord = rdg.sSearchTableWord;
                        sSearchTableColor = rdg.sSearchTableColor;
                        sSearchTableDateSearch = rdg.sSearchTableDateSearch;
                        sSearchTableDateType = rdg.sSearchTableDateType;
                        sSearchTableDatePeriod = rdg.sSearchTableDatePeriod;
                        sSearchTableDate1 = rdg.sSearchTableDate1;
                        sSearchTableDate2 = rdg.sSearchTableDate2;
                        sSearchTableRuleFolder = rdg.sSearchTableRuleFolder;
                        sSearchTableData = rdg.sSearchTableData;
                        iSearchTableNumberDays = 0;
                        iSearchTableNumberDays = rdg.iSearchTableNumberDays;

                        try
                        {
                            // A numeric string such as "123" becomes 123. An empty or non-numeric
                            // string, or one outside the Int32 range, throws and is caught,
                            // leaving 0.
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

                        // -------------------------

                        // 検索に関する条件設定
                        sSearchOption = sSearchTableType;

                        // 入力された検索ワード
                        sSearchFileNameInputRaw = sSearchTableFileName;             // 2020.1.22

                        // 入力された検索ワード
                        sSearchWordInputRaw = sSearchTableWord;

                        // 20.3.3 入力された検索ワード
                        sSearchWordInputRawOriginal = sSearchTableWord;

                        // 入力された検索色
                        sSearchColorInputRaw = sSearchTableColor;

                        // 20.3.3 入力された検索色
                        sSearchColorInputRawOriginal = sSearchTableColor;

                        //  日付検索 検索テーブル（detaSearchBool 文字列）→（bDateSearch ブール）
                        if (sSearchTableDateSearch == "NONE")
                        {
                            // Only the exact value "NONE" turns date search off; any other value,
                            // including an empty string, turns it on.
                            bDateSearch = false;
                        }
                        else
                        {
                            bDateSearch = true;
                        }

                        // 日付検索 検索テーブル（dateSearchType 文字列）→（iDateSearchType 数値）
                        if (sSearchTableDateType == "CREATION")
                        {
                            // Creation, modification, access and picture dates map to codes 0
                            // through 3. An unrecognised value falls back to 1, the same as
                            // modification.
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

                        // 日付検索 検索テーブル（DateSearchTimeString 文字列）→（DateSearchTimeNum 数値）
                        if (sSearchTableDatePeriod == "BEFORE")
                        {
                            // BEFORE, AFTER, BETWEEN, SPECIFIED, ONE-WEEK and NUMBER-DAY map to
                            // codes 0 through 5. An unrecognised value falls back to 1, the same
                            // as AFTER.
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
                        else if (sSearchTableDatePeriod == "SPECIFIED")          // 2020.2
                        {
                            iDateSearchTimeType = 3;
                        }
                        else if (sSearchTableDatePeriod == "ONE-WEEK")          // 2020.2
                        {
                            iDateSearchTimeType = 4;
                        }
                        else if (sSearchTableDatePeriod == "NUMBER-DAY")          // 2020.2
                        {
                            iDateSearchTimeType = 5;
                        }
                        else
                        {
                            iDateSearchTimeType = 1;
                        }

                        // [CSV/TAB設定時]には、ファイル名による検索を固定
                        if (operation == "SETUP-CSV")
                        {
                            // This runs after bDateSearch has already been derived, so for
                            // "SETUP-CSV" only the target and the date-search string change here.
                            sSearchTarget = "FileName";
                            sSearchTableDateSearch = "NONE";
                        }

                        // -------------------------

                        if (sTopFolderFull.Length > 0)
                        {
                            // 検索エラー回避
                            sBackCheck = "SELECTED";

                            // -----------
                            Read_DBEntriesThumbnailBinder(sTopFolderFull);
                            // Entries are re-read from the database before the search runs, and
                            // only when a top folder is set.
                            DF_Start_SearchOperation_Image();
                        }
                    }
                }
                else
                {
                    // 2020.7.26　検索条件初期化　for 表示順序
                    // 表示順序
                    sDisplayOption = "All";

                    // 検索テーブアクセス用の変数にコピー
                    sSearchTableType = "OR";
                    // This branch runs when the dialog completed without starting a search, or
                    // asked for a redisplay. It resets the search table to the same empty,
                    // all-file-types state that the simple search uses.
                    sSearchTableFileName = "";
                    sSearchTableWord = "";
                    sSearchTableColor = "";
                    sSearchTableDateSearch = "NONE";

                    bFileTypeAll = true;                                // 20.1.3

                    // カラー複数選択
                    buttonColorSelection.Visible = true;
                    // The simple-filter controls hidden by a table search are shown again, with
                    // empty text.
                    pictureBoxSearchInput.Visible = true;
                    textBoxSearchText.Visible = true;
                    textBoxSearchText.Text = "";

                    // 検索開始しない場合
                    bSearchConditionSet = false;

                    // DBに格納されているエントリーを取得する。
                    Read_DBEntriesThumbnailBinder(sTopFolderFull);
                    // The entries are reloaded and the full view is redrawn even when
                    // sTopFolderFull is empty; nothing above checks the folder on this path.
                    Thumbnails_Display_FromDirectory();
                }

            }
        }

        // ==============================================================================
        // **** Release ****
        // ==============================================================================
        // ==============================================================================
        // 5−1−2　PictureBoxの解放
        // ==============================================================================
        private void DF_Release_PictureBox()
        {
            //No3 for the next search     
            flowLayoutPanel.Controls.Clear();

            // メモリの後片づけ
            try
            {
                // The panel is cleared first, so the boxes are detached before they are disposed.
                // The loop walks the first iPBListNum slots of pb, skipping null ones. It disposes
                // each image before its box and nulls the slot so a later pass does not touch it
                // again. Any exception is swallowed and stops the loop.
                if (pb != null)
                {
                    for (int i = 0; i < iPBListNum; i++)
                    {
                        if (pb[i] != null)
                        {
                            if (pb[i].Image != null)
                            {
                                pb[i].Image.Dispose();
                            }
                            pb[i].Dispose();
                            pb[i] = null;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        // ==============================================================================
        // **** 他 ****
        // ==============================================================================
        private void DF_SimpleFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Return starts the filter;
            // Shift+Return does not match.
            if (e.KeyData == Keys.Return)
            {
                // 単純絞り込み検索

                // 入力値の値取得
                sSimpleFilterText = textBoxSearchText.Text;
                // Any CR/LF pair is stripped before the length test, so text that is only a line
                // break counts as empty.
                sSimpleFilterText = sSimpleFilterText.Replace("\r\n", "");
                // 単純絞り込み検索
                if (sSimpleFilterText.Length > 0)
                {
                    // 単純絞り込み検索
                    DF_DoSearchSimple_List();
                    // The box is cleared and then given the stripped text, so a line break entered
                    // with Return does not stay in the box.
                    textBoxSearchText.Text = "";
                    textBoxSearchText.Text = sSimpleFilterText;
                }
                else
                {
                    // Empty input restores the full view and shows the color-selection button
                    // again, which a simple search hides.
                    sDisplayOption = "All";
                    bSearchConditionSet = false;
                    buttonColorSelection.Visible = true;

                    // サムネイル画像表示 全体の再表示 from ファイル
                    Thumbnails_Display_FromDirectory();
                }
            }
        }
        // ==============================================================================
        //  *** サムネイルView マウス操作 ****
        // ==============================================================================
        public void DF_PictureBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // 左クリックの場合は、該当のファイルを開く
            if (e.Button == MouseButtons.Left)
            {
                // クリック対象のpictureBoxのファイル名→sFileNameMouseEnter
                string sFileNameToOPen = sFileNameMouseEnter;

                // クリック対象のpictureBoxのファイルを開く
                // フルパス名でファイルの存在チェック
                if (File.Exists(sFileNameToOPen))
                {
                    // The path comes from sFileNameMouseEnter, which is set outside this method.
                    // The viewer opens only if that file still exists. It also receives the
                    // startup folder, the image size setting, the "IMAGE" mode and the rule
                    // folder.
                    V5_FormDF_ImageViewer imageViewer = new V5_FormDF_ImageViewer(sFileNameToOPen, sExecFolderName, sImageSize, "IMAGE", sTopFolderRuleFull);
                    // ShowDialog is modal, so the form waits here until the viewer is closed.
                    imageViewer.ShowDialog();
                }
            }
        }
        // ==============================================================================
        // 2017.10.18
        // ツールチップ
        // ==============================================================================
        // ----------
        // 2016.03.23
        // リスト表示の場合にツールチップ表示
        // ----------
        private void DF_TreeView_MouseMove(object sender, MouseEventArgs e)
        {
            //-----------
            // カーソルバインダー全体
            //-----------
            Point point = new Point();
            point = treeViewCabinetBinder.PointToClient(new Point(e.X, e.Y));

            // フォルダ（ノード）
            TreeNode selectedNode = treeViewCabinetBinder.GetNodeAt(e.X, e.Y);

            // When the cursor is over no node, selectedNode is null and reading its Tag throws.
            // The catch then hides the tooltip, which is how empty areas of the tree are handled.
            try
            {
                //-----------
                // フォルダにカーソルが来たら
                //-----------
                string sFolderName = "バインダーの保存場所：\u3000" + selectedNode.Tag.ToString();
                // The node's Name supplies the explanation text shown under the binder location.
                string sExplanation = "バインダー説明：\u3000" + selectedNode.Name.ToString();
                string sFolderAndExplanation = sFolderName + "\r\n" + sExplanation;
                // sFolderNameCurrent is updated on every hover over a node, even when tooltips are
                // turned off.
                sFolderNameCurrent = selectedNode.Tag.ToString();

                char[] delimiterChars = { '\\' };

                // Tooltips are shown only when sToolTipDisplay is "DISPLAY".
                if (sToolTipDisplay == "DISPLAY")
                {
                    // The node level is the number of parts in the path minus one; a path of
                    // "A\B\C" splits into three parts, giving level 2. Only level-2 nodes get a
                    // tooltip, and every other level hides it.
                    string[] tempFolder = selectedNode.FullPath.Split(delimiterChars);

                    iNodeLevel = tempFolder.Length - 1;

                    labelMessage.Text = "";

                    // カーソル位置把握
                    if (iNodeLevel == 2)
                    {
                        // 2017.11.9 iYから iXに変更
                        if (iXLocation != e.Location.X || iYLocation != e.Location.Y)
                        {
                            // バインダーにカーソルが来たら
                            point.X = e.Location.X + 20;
                            // The tooltip is placed 20 px right of and 15 px below the cursor. The
                            // stored position stops it from being re-shown while the mouse has not
                            // moved.
                            point.Y = e.Location.Y + 15;
                            tvTp.Show(sFolderAndExplanation, treeViewCabinetBinder, point);

                            iXLocation = e.Location.X;
                            iYLocation = e.Location.Y;
                        }
                    }
                    else
                    {
                        // ファイルにはツールチップを表示しない
                        tvTp.Hide(treeViewCabinetBinder);
                    }
                }
            }
            catch
            {
                // ファイルにはツールチップを表示しない
                tvTp.Hide(treeViewCabinetBinder);
            }
        }
        // ----------
        // 2016.03.23
        // リスト表示の場合にツールチップ表示
        // ----------
        private void DF_TreeView_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the tree always hides its tooltip.
            tvTp.Hide(treeViewCabinetBinder);
        }
        // ==============================================================================
        // Dispose
        // ==============================================================================
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit dispose (disposing true) and only
            // when the container exists. The base Form is then disposed in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
