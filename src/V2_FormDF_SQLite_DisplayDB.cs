/*
 * Shows the records of a folder's SQLite database in a detail ListView and lets the user refresh,
 * edit or delete them. The constructor resolves the database path through DFDataFile and fills the
 * list with DF_ListView_Display, which reads every row of the FileInfo table sorted by FileName
 * into numbered items. The refresh button, the delete and edit context-menu entries, and
 * double-click each reset the shared row counter before calling DF_ListView_Display again. Delete
 * and edit also set the rebuild flag, so the headers and rows are recreated from scratch. The
 * resize handlers keep the list's margin to the form constant, using sizes recorded whenever the
 * form is activated.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// DBの表示
    /// </summary>
    public partial class V2_FormDF_SQLite_DisplayDB : Form
    {
        /// <summary>
        /// These four fields and the two container fields below are used only by Form_Activated and
        /// FormSize_Changed; the initial values are captured on every activation, not only when the
        /// form first opens.
        /// </summary>
        private int iFormWidthInitial;      // 起動時のフォームの幅
        private int iFormHeightInitial;     // 起動時のフォームの高さ
        private int iFormWidthCurrent;      // 起動後のフォームの幅
        private int iFormHeightCurrent;     // 起動後のフォームの高さ

        private int iContainerWidthInitial;  // 起動時のコンテナの幅
        private int iContainerHeightInitial; // 起動時のコンテナの高さ

        /// <summary>
        /// This one helper does all of the database work here: it resolves the database path for a
        /// folder, refreshes a folder's records and deletes a single record.
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();
        /// <summary>
        /// The constructor resolves this path once, and only the delete path uses it;
        /// DF_ListView_Display resolves its own path from the folder it is given on every call.
        /// </summary>
        string sSQLiteDataFileName = "";
        string sFolderNameFull = "";
        /// <summary>
        /// This value is only shown in the label and passed to the edit dialog; it plays no part in
        /// reading the database.
        /// </summary>
        string sRuleName = "";
        /// <summary>
        /// Holds the number written into the first column of the next row added. It goes up only
        /// for rows actually added, so every caller resets it to 1 before redisplaying; otherwise
        /// the numbering would carry on from the previous listing.
        /// </summary>
        int iListViewCount = 1;
        /// <summary>
        /// When true, the next DF_ListView_Display clears columns and items and rebuilds all 75
        /// headers, and then sets it back to false. A later call made while it is false keeps the
        /// headers and does not clear any rows.
        /// </summary>
        bool bListViewCreateInitial = true;

        /// <summary>
        /// フォームのInitializeComponentの後に必要な処理を記述する
        /// </summary>
        public V2_FormDF_SQLite_DisplayDB(string ruleName, string folderName)
        {
            // This must run first, because every control used below is created inside
            // InitializeComponent.
            InitializeComponent();

            labelMessage.Text = "";
            labelDescription.Text = "・　指定された「バインダー」内フォルダーのデーターベースを表示します。";
            // These three buttons are hidden, so of the five buttons wired to DF_Button_Clicked
            // only back and refresh can be clicked on this form.
            buttonTest.Visible = false;
            buttonCreateDB.Visible = false;
            buttonCreateThumbnail.Visible = false;
            
            // The folder and rule name are kept because the refresh, delete and edit paths all
            // redisplay this same folder and pass these values on.
            sFolderNameFull = folderName;
            sRuleName = ruleName;


            labelRuleName.Text = "[バインダー名] : " + ruleName;
            labelFolderName.Text = folderName;

            // Attaching the strip here makes a right-click on the list open it; its entries are
            // filled in by DF_ListView_OpenContextMenu each time it opens.
            listView.ContextMenuStrip = DFContextMenuStrip;

            // The empty first argument is passed the same way in every DFDataFile call in this
            // class that takes a folder.
            sSQLiteDataFileName = dataFile.DF_SQLDataFile_GetName("", folderName);


            // The rebuild flag is still true from its initializer, so this first display creates
            // the column headers before reading any rows.
            iListViewCount = 1;
            DF_ListView_Display(folderName);
            
        }
        /// <summary>
        /// ボタンクリック
        /// </summary>
        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            // Every button on the form shares this handler, so the clicked control is identified
            // by reference; the cast assumes only Buttons are wired to it.
            Button activeButton = (Button)sender;
            // Any earlier status message is cleared on each click, so the label only ever shows
            // the result of the latest action.
            labelMessage.Text = "";

            if (activeButton == buttonBack) { Close(); return; }
            // Refresh first asks DFDataFile to update the folder's records and then relists them.
            // The rebuild flag stays false here, so the existing headers are kept and only the
            // rows are replaced.
            if (activeButton == buttonUpdateDB)
            {
                labelMessage.Text = "・　最新の情報に更新しています・・・";

                dataFile.DF_SQLDataFile_UpdateRuleFolder("", sFolderNameFull);
                // The rows must be cleared here, because DF_ListView_Display clears items itself
                // only when the rebuild flag is true; without this step every row would appear
                // twice.
                listView.Items.Clear();
                iListViewCount = 1;
                DF_ListView_Display(sFolderNameFull);
                // This message is set even when no rows could be read, because DF_ListView_Display
                // discards its own errors without reporting them.
                labelMessage.Text = "・　更新が完了しました。";
                return;
            }
          
            if (activeButton == buttonTest)
            {
                return;
            }
            if (activeButton == buttonCreateThumbnail)
            {
                return;
            }
            if (activeButton == buttonCreateDB)
            {
            }

        }   // End Of DF_Button_Clicked
        /// <summary>
        /// ListView 表示
        /// </summary>
        public void DF_ListView_Display(string folderName)
        {

            string sDataFileName;

            // The path is resolved again on every call from the folder passed in, so this method
            // reads whichever folder its caller names, independent of sSQLiteDataFileName.
            sDataFileName = dataFile.DF_SQLDataFile_GetName("", folderName);

            // The headers are built only when the flag is set, so repeated refreshes do not add
            // the 75 columns again.
            if (bListViewCreateInitial)
            {
                // Columns and items are cleared together so that no row is left without matching
                // headers; this is the only place in this method where items are cleared.
                listView.Columns.Clear();
                listView.Items.Clear();


                // The first header belongs to the running row number held in each item's own text.
                // Every later header colK shows database column K, which sits at subitem K+1.
                ColumnHeader col = new ColumnHeader();
                col.Text = "＃";
                col.TextAlign = HorizontalAlignment.Right;
                col.Width = 70;

                // col0 shows database column 0, at subitem 1; that text is what the delete path
                // passes as the record to remove.
                ColumnHeader col0 = new ColumnHeader();
                col0.Text = "＃";
                col0.TextAlign = HorizontalAlignment.Right;
                col0.Width = 70;

                ColumnHeader col1 = new ColumnHeader();
                col1.Text = "フォルダ";
                col1.TextAlign = HorizontalAlignment.Left;
                col1.Width = 100;

                // col2 shows database column 2, at subitem 3; that text is what the edit path
                // hands to the edit dialog.
                ColumnHeader col2 = new ColumnHeader();
                col2.Text = "ファイル名";
                col2.TextAlign = HorizontalAlignment.Left;
                col2.Width = 200;

                ColumnHeader col3 = new ColumnHeader();
                col3.Text = "キーワードセット";
                col3.TextAlign = HorizontalAlignment.Left;
                col3.Width = 100;

                ColumnHeader col4 = new ColumnHeader();
                col4.Text = "キーワード１";
                col4.TextAlign = HorizontalAlignment.Left;
                col4.Width = 100;

                ColumnHeader col5 = new ColumnHeader();
                col5.Text = "キーワード２";
                col5.TextAlign = HorizontalAlignment.Left;
                col5.Width = 100;

                ColumnHeader col6 = new ColumnHeader();
                col6.Text = "キーワード３";
                col6.TextAlign = HorizontalAlignment.Left;
                col6.Width = 100;

                ColumnHeader col7 = new ColumnHeader();
                col7.Text = "キーワード４";
                col7.TextAlign = HorizontalAlignment.Left;
                col7.Width = 100;

                ColumnHeader col8 = new ColumnHeader();
                col8.Text = "カラー";
                col8.TextAlign = HorizontalAlignment.Left;
                col8.Width = 100;

                // Several header texts repeat: col1 and col9, col3 and col55, col23 and col72,
                // col43 and col56. A value is therefore identified by its position, not by its
                // heading.
                ColumnHeader col9 = new ColumnHeader();
                col9.Text = "フォルダ";
                col9.TextAlign = HorizontalAlignment.Left;
                col9.Width = 100;

                ColumnHeader col10 = new ColumnHeader();
                col10.Text = "フォルダ０";
                col10.TextAlign = HorizontalAlignment.Left;
                col10.Width = 100;

                ColumnHeader col11 = new ColumnHeader();
                col11.Text = "フォルダ１";
                col11.TextAlign = HorizontalAlignment.Left;
                col11.Width = 100;

                ColumnHeader col12 = new ColumnHeader();
                col12.Text = "フォルダ２";
                col12.TextAlign = HorizontalAlignment.Left;
                col12.Width = 100;

                ColumnHeader col13 = new ColumnHeader();
                col13.Text = "フォルダ３";
                col13.TextAlign = HorizontalAlignment.Left;
                col13.Width = 100;

                ColumnHeader col14 = new ColumnHeader();
                col14.Text = "フォルダ４";
                col14.TextAlign = HorizontalAlignment.Left;
                col14.Width = 100;

                ColumnHeader col15 = new ColumnHeader();
                col15.Text = "フォルダ５";
                col15.TextAlign = HorizontalAlignment.Left;
                col15.Width = 100;

                ColumnHeader col16 = new ColumnHeader();
                col16.Text = "フォルダ６";
                col16.TextAlign = HorizontalAlignment.Left;
                col16.Width = 100;

                ColumnHeader col17 = new ColumnHeader();
                col17.Text = "フォルダ７";
                col17.TextAlign = HorizontalAlignment.Left;
                col17.Width = 100;

                ColumnHeader col18 = new ColumnHeader();
                col18.Text = "フォルダ８";
                col18.TextAlign = HorizontalAlignment.Left;
                col18.Width = 100;

                ColumnHeader col19 = new ColumnHeader();
                col19.Text = "キー入力";
                col19.TextAlign = HorizontalAlignment.Left;
                col19.Width = 100;

                ColumnHeader col20 = new ColumnHeader();
                col20.Text = "元のファイル名";
                col20.TextAlign = HorizontalAlignment.Left;
                col20.Width = 100;

                ColumnHeader col21 = new ColumnHeader();
                col21.Text = "ユーザー名";
                col21.TextAlign = HorizontalAlignment.Left;
                col21.Width = 100;

                ColumnHeader col22 = new ColumnHeader();
                col22.Text = "ＰＣ名";
                col22.TextAlign = HorizontalAlignment.Left;
                col22.Width = 100;

                ColumnHeader col23 = new ColumnHeader();
                col23.Text = "撮影日付";
                col23.TextAlign = HorizontalAlignment.Left;
                col23.Width = 100;

                ColumnHeader col24 = new ColumnHeader();
                col24.Text = "撮影時間";
                col24.TextAlign = HorizontalAlignment.Left;
                col24.Width = 100;

                ColumnHeader col25 = new ColumnHeader();
                col25.Text = "カメラメーカー";
                col25.TextAlign = HorizontalAlignment.Left;
                col25.Width = 100;

                ColumnHeader col26 = new ColumnHeader();
                col26.Text = "カメラモデル";
                col26.TextAlign = HorizontalAlignment.Left;
                col26.Width = 100;

                ColumnHeader col27 = new ColumnHeader();
                col27.Text = "関連ファイル１";
                col27.TextAlign = HorizontalAlignment.Left;
                col27.Width = 100;

                ColumnHeader col28 = new ColumnHeader();
                col28.Text = "関連ファイル２";
                col28.TextAlign = HorizontalAlignment.Left;
                col28.Width = 100;

                ColumnHeader col29 = new ColumnHeader();
                col29.Text = "関連ファイル３";
                col29.TextAlign = HorizontalAlignment.Left;
                col29.Width = 100;

                ColumnHeader col30 = new ColumnHeader();
                col30.Text = "関連ファイル４";
                col30.TextAlign = HorizontalAlignment.Left;
                col30.Width = 100;

                ColumnHeader col31 = new ColumnHeader();
                col31.Text = "関連ファイル５";
                col31.TextAlign = HorizontalAlignment.Left;
                col31.Width = 100;

                ColumnHeader col32 = new ColumnHeader();
                col32.Text = "関連ファイル６";
                col32.TextAlign = HorizontalAlignment.Left;
                col32.Width = 100;

                ColumnHeader col33 = new ColumnHeader();
                col33.Text = "関連ファイル７";
                col33.TextAlign = HorizontalAlignment.Left;
                col33.Width = 100;

                ColumnHeader col34 = new ColumnHeader();
                col34.Text = "関連ファイル８";
                col34.TextAlign = HorizontalAlignment.Left;
                col34.Width = 100;

                ColumnHeader col35 = new ColumnHeader();
                col35.Text = "関連ファイル９";
                col35.TextAlign = HorizontalAlignment.Left;
                col35.Width = 100;

                ColumnHeader col36 = new ColumnHeader();
                col36.Text = "関連ファイル１０";
                col36.TextAlign = HorizontalAlignment.Left;
                col36.Width = 100;

                ColumnHeader col37 = new ColumnHeader();
                col37.Text = "回転";
                col37.TextAlign = HorizontalAlignment.Left;
                col37.Width = 100;

                ColumnHeader col38 = new ColumnHeader();
                col38.Text = "タグ";
                col38.TextAlign = HorizontalAlignment.Left;
                col38.Width = 100;

                // col39, showing database column 39, is 600 pixels wide, while the other value
                // columns are 100 and the two number columns are 70.
                ColumnHeader col39 = new ColumnHeader();
                col39.Text = "説明文";
                col39.TextAlign = HorizontalAlignment.Left;
                col39.Width = 600;

                ColumnHeader col40 = new ColumnHeader();
                col40.Text = "「バインダー」整理日付";
                col40.TextAlign = HorizontalAlignment.Left;
                col40.Width = 100;

                ColumnHeader col41 = new ColumnHeader();
                col41.Text = "ファイル作成日付";
                col41.TextAlign = HorizontalAlignment.Left;
                col41.Width = 100;

                ColumnHeader col42 = new ColumnHeader();
                col42.Text = "キーワードテーブル";
                col42.TextAlign = HorizontalAlignment.Left;
                col42.Width = 100;

                ColumnHeader col43 = new ColumnHeader();
                col43.Text = "キーワード名１";
                col43.TextAlign = HorizontalAlignment.Left;
                col43.Width = 100;

                ColumnHeader col44 = new ColumnHeader();
                col44.Text = "キーワード連１";
                col44.TextAlign = HorizontalAlignment.Left;
                col44.Width = 100;

                ColumnHeader col45 = new ColumnHeader();
                col45.Text = "キーワード名２";
                col45.TextAlign = HorizontalAlignment.Left;
                col45.Width = 100;

                ColumnHeader col46 = new ColumnHeader();
                col46.Text = "キーワード連２";
                col46.TextAlign = HorizontalAlignment.Left;
                col46.Width = 100;

                ColumnHeader col47 = new ColumnHeader();
                col47.Text = "キーワード名３";
                col47.TextAlign = HorizontalAlignment.Left;
                col47.Width = 100;

                ColumnHeader col48 = new ColumnHeader();
                col48.Text = "キーワード連３";
                col48.TextAlign = HorizontalAlignment.Left;
                col48.Width = 100;

                ColumnHeader col49 = new ColumnHeader();
                col49.Text = "キーワード名４";
                col49.TextAlign = HorizontalAlignment.Left;
                col49.Width = 100;

                ColumnHeader col50 = new ColumnHeader();
                col50.Text = "キーワード連４";
                col50.TextAlign = HorizontalAlignment.Left;
                col50.Width = 100;

                ColumnHeader col51 = new ColumnHeader();
                col51.Text = "キーワード名５";
                col51.TextAlign = HorizontalAlignment.Left;
                col51.Width = 100;

                ColumnHeader col52 = new ColumnHeader();
                col52.Text = "キーワード連５";
                col52.TextAlign = HorizontalAlignment.Left;
                col52.Width = 100;

                ColumnHeader col53 = new ColumnHeader();
                col53.Text = "キーワード名６";
                col53.TextAlign = HorizontalAlignment.Left;
                col53.Width = 100;

                ColumnHeader col54 = new ColumnHeader();
                col54.Text = "キーワード連６";
                col54.TextAlign = HorizontalAlignment.Left;
                col54.Width = 100;

                ColumnHeader col55 = new ColumnHeader();
                col55.Text = "キーワードセット";
                col55.TextAlign = HorizontalAlignment.Left;
                col55.Width = 100;

                ColumnHeader col56 = new ColumnHeader();
                col56.Text = "キーワード名１";
                col56.TextAlign = HorizontalAlignment.Left;
                col56.Width = 100;

                ColumnHeader col57 = new ColumnHeader();
                col57.Text = "キーワード単１";
                col57.TextAlign = HorizontalAlignment.Left;
                col57.Width = 100;

                ColumnHeader col58 = new ColumnHeader();
                col58.Text = "キーワード名２";
                col58.TextAlign = HorizontalAlignment.Left;
                col58.Width = 100;

                ColumnHeader col59 = new ColumnHeader();
                col59.Text = "キーワード単２";
                col59.TextAlign = HorizontalAlignment.Left;
                col59.Width = 100;

                ColumnHeader col60 = new ColumnHeader();
                col60.Text = "キーワード名３";
                col60.TextAlign = HorizontalAlignment.Left;
                col60.Width = 100;

                ColumnHeader col61 = new ColumnHeader();
                col61.Text = "キーワード単３";
                col61.TextAlign = HorizontalAlignment.Left;
                col61.Width = 100;

                ColumnHeader col62 = new ColumnHeader();
                col62.Text = "キーワード名４";
                col62.TextAlign = HorizontalAlignment.Left;
                col62.Width = 100;

                ColumnHeader col63 = new ColumnHeader();
                col63.Text = "キーワード単４";
                col63.TextAlign = HorizontalAlignment.Left;
                col63.Width = 100;

                ColumnHeader col64 = new ColumnHeader();
                col64.Text = "キーワード名５";
                col64.TextAlign = HorizontalAlignment.Left;
                col64.Width = 100;

                ColumnHeader col65 = new ColumnHeader();
                col65.Text = "キーワード単５";
                col65.TextAlign = HorizontalAlignment.Left;
                col65.Width = 100;

                ColumnHeader col66 = new ColumnHeader();
                col66.Text = "キーワード名６";
                col66.TextAlign = HorizontalAlignment.Left;
                col66.Width = 100;

                ColumnHeader col67 = new ColumnHeader();
                col67.Text = "キーワード単６";
                col67.TextAlign = HorizontalAlignment.Left;
                col67.Width = 100;

                ColumnHeader col68 = new ColumnHeader();
                col68.Text = "整理日付";
                col68.TextAlign = HorizontalAlignment.Left;
                col68.Width = 100;

                ColumnHeader col69 = new ColumnHeader();
                col69.Text = "整理時間";
                col69.TextAlign = HorizontalAlignment.Left;
                col69.Width = 100;

                ColumnHeader col70 = new ColumnHeader();
                col70.Text = "作成日付";
                col70.TextAlign = HorizontalAlignment.Left;
                col70.Width = 100;

                ColumnHeader col71 = new ColumnHeader();
                col71.Text = "作成時間";
                col71.TextAlign = HorizontalAlignment.Left;
                col71.Width = 100;

                ColumnHeader col72 = new ColumnHeader();
                col72.Text = "撮影日付";
                col72.TextAlign = HorizontalAlignment.Left;
                col72.Width = 100;

                ColumnHeader col73 = new ColumnHeader();
                col73.Text = "撮影時間";
                col73.TextAlign = HorizontalAlignment.Left;
                col73.Width = 100;

                // The order in which the headers are added fixes their positions: col sits at 0
                // and colK at K+1, matching the subitems built in the loop below. Adding a header
                // in the middle would move every later value under the wrong heading.
                listView.Columns.Add(col);
                listView.Columns.Add(col0);
                listView.Columns.Add(col1);
                listView.Columns.Add(col2);
                listView.Columns.Add(col3);
                listView.Columns.Add(col4);
                listView.Columns.Add(col5);
                listView.Columns.Add(col6);
                listView.Columns.Add(col7);
                listView.Columns.Add(col8);
                listView.Columns.Add(col9);
                listView.Columns.Add(col10);
                listView.Columns.Add(col11);
                listView.Columns.Add(col12);
                listView.Columns.Add(col13);
                listView.Columns.Add(col14);
                listView.Columns.Add(col15);
                listView.Columns.Add(col16);
                listView.Columns.Add(col17);
                listView.Columns.Add(col18);
                listView.Columns.Add(col19);
                listView.Columns.Add(col20);
                listView.Columns.Add(col21);
                listView.Columns.Add(col22);
                listView.Columns.Add(col23);
                listView.Columns.Add(col24);
                listView.Columns.Add(col25);
                listView.Columns.Add(col26);
                listView.Columns.Add(col27);
                listView.Columns.Add(col28);
                listView.Columns.Add(col29);
                listView.Columns.Add(col30);
                listView.Columns.Add(col31);
                listView.Columns.Add(col32);
                listView.Columns.Add(col33);
                listView.Columns.Add(col34);
                listView.Columns.Add(col35);
                listView.Columns.Add(col36);
                listView.Columns.Add(col37);
                listView.Columns.Add(col38);
                listView.Columns.Add(col39);
                listView.Columns.Add(col40);
                listView.Columns.Add(col41);
                listView.Columns.Add(col42);
                listView.Columns.Add(col43);
                listView.Columns.Add(col44);
                listView.Columns.Add(col45);
                listView.Columns.Add(col46);
                listView.Columns.Add(col47);
                listView.Columns.Add(col48);
                listView.Columns.Add(col49);
                listView.Columns.Add(col50);
                listView.Columns.Add(col51);
                listView.Columns.Add(col52);
                listView.Columns.Add(col53);
                listView.Columns.Add(col54);
                listView.Columns.Add(col55);
                listView.Columns.Add(col56);
                listView.Columns.Add(col57);
                listView.Columns.Add(col58);
                listView.Columns.Add(col59);
                listView.Columns.Add(col60);
                listView.Columns.Add(col61);
                listView.Columns.Add(col62);
                listView.Columns.Add(col63);
                listView.Columns.Add(col64);
                listView.Columns.Add(col65);
                listView.Columns.Add(col66);
                listView.Columns.Add(col67);
                listView.Columns.Add(col68);
                listView.Columns.Add(col69);
                listView.Columns.Add(col70);
                listView.Columns.Add(col71);
                listView.Columns.Add(col72);
                listView.Columns.Add(col73);

                // Clearing the flag here is what keeps later refreshes from rebuilding the
                // headers; the delete and edit paths set it back to true when they need a full
                // rebuild.
                bListViewCreateInitial = false;
            }

            // When the database file does not exist, nothing is read and no message is shown; the
            // list keeps whatever headers and rows it already has.
            if (File.Exists(sDataFileName))
            {
                string strDBPath = string.Format("Data Source={0}", sDataFileName);

                try
                {
                    // The using blocks dispose the connection and the command when reading ends or
                    // fails.
                    using (SQLiteConnection sqlConnection = new SQLiteConnection(strDBPath))
                    {
                        using (SQLiteCommand sqlCommand = sqlConnection.CreateCommand())
                        {
                            try
                            {
                                // Any failure while opening or querying is caught below and
                                // discarded, leaving the list with whatever it held at that point,
                                // which is empty on the refresh, delete and edit paths.
                                sqlConnection.Open();
                                // Select * makes the loop depend on the table's column order:
                                // positions 0 to 73 are read by index, so the table needs at least
                                // 74 columns, in the order the headers assume.
                                sqlCommand.CommandText = "Select * from FileInfo ORDER BY FileName";
                        SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();

                                while (sqlDataReader.Read())
                                {
                                    // Each row is guarded on its own. If any GetValue fails, for
                                    // example when the table has fewer than 74 columns, that row
                                    // is skipped without notice, and since the counter only goes
                                    // up after Add, the numbering shows no gap.
                                    try
                                    {
                                        // The item text is the running number, for example 1 for
                                        // the first row read; it does not come from the database.
                                        ListViewItem lvi = new ListViewItem(iListViewCount.ToString());
                                        lvi.BackColor = Color.White;
                                        lvi.ForeColor = Color.Green;
                                        // GetValue(k) lands at subitem k+1. A NULL column yields
                                        // DBNull.Value, whose ToString is an empty string, so NULL
                                        // values appear as blank cells.
                                        lvi.SubItems.Add(sqlDataReader.GetValue(0).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(1).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(2).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(3).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(4).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(5).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(6).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(7).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(8).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(9).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(10).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(11).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(12).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(13).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(14).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(15).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(16).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(17).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(18).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(19).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(20).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(21).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(22).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(23).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(24).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(25).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(26).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(27).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(28).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(29).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(30).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(31).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(32).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(33).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(34).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(35).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(36).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(37).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(38).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(39).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(40).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(41).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(42).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(43).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(44).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(45).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(46).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(47).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(48).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(49).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(50).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(51).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(52).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(53).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(54).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(55).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(56).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(57).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(58).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(59).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(60).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(61).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(62).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(63).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(64).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(65).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(66).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(67).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(68).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(69).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(70).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(71).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(72).ToString());
                                        lvi.SubItems.Add(sqlDataReader.GetValue(73).ToString());
                                        // The database path is appended at subitem 75, one past
                                        // the last of the 75 headers, so it is stored on the item
                                        // but has no column of its own.
                                        lvi.SubItems.Add(sDataFileName);

                                        listView.Items.Add(lvi);
                                        // The counter is incremented only after the item has been
                                        // added, so it always holds the number for the next row
                                        // that succeeds.
                                        iListViewCount++;

                                    }
                                    catch
                                    {
                                    }

                                }
                                
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                }
                catch
                {
                }

            }

        }   // End Of DF_ListView_Display
        /// <summary>
        /// リストビュー右ボタンクリック
        /// </summary>
        private void DF_ListView_OpenContextMenu(object sender, CancelEventArgs e)
        {
            // Opening the menu also clears any status message left from an earlier action.
            labelMessage.Text = "";

            // The entries are rebuilt on every opening, so they never pile up. Their texts are the
            // keys that DF_ContextMenu_ItemClicked compares against, so the two methods must be
            // changed together.
            DFContextMenuStrip.Items.Clear();
            DFContextMenuStrip.Items.Add("編集");
            DFContextMenuStrip.Items.Add("削除");
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("メニューを閉じる");

            // Leaving Cancel false lets the menu open even when no row is selected; the edit and
            // delete paths then work on an empty selection.
            e.Cancel = false;

        }   // End Of DF_ListView_OpenContextMenu  
        /// <summary>
        /// リストビューのコンテクストメニュー実行
        /// </summary>
        private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed first so that it does not stay open while the modal edit dialog
            // runs.
            DFContextMenuStrip.Close();

            // The clicked entry is matched by its text. The closing entry and the "-" entry match
            // neither branch, so choosing them only closes the menu.
            if (e.ClickedItem.ToString() == "編集")
            {
                DF_ListView_Edit();
            }
            else if (e.ClickedItem.ToString() == "削除")
            {
                DF_ListView_Delete();
            }   // End Of If

        }   // End Of space
        /// <summary>
        /// キーワード一覧表示の削除 
        /// </summary>
        private void DF_ListView_Delete()
        {
            // All selected rows are collected before any record is deleted, so the database
            // changes happen after the selection has been read, not while it is being iterated.
            ListView.SelectedListViewItemCollection c = listView.SelectedItems;

            string[] listFile = new string[1000];
            string[] listFileName = new string[1000];
            int i = 0;

            foreach (ListViewItem item in c)
            {
                listFile[i] = item.SubItems[44].Text;
                // Subitem 1 holds database column 0 (header col0), and its text identifies the
                // record to delete.
                listFileName[i] = item.SubItems[1].Text;
                i++;
            }

            int No1;
            // Each record is deleted from the path resolved in the constructor. With nothing
            // selected, i stays 0, no record is deleted, and the list is still rebuilt.
            for (No1 = 0; No1 < i; No1++)
            {
                dataFile.DF_SQLDataFile_DeleteARecord(sSQLiteDataFileName, listFileName[No1]);
            }

            // Setting the flag makes the redisplay clear columns and items and rebuild everything;
            // without it the remaining rows would be added after the old ones, including the
            // deleted rows.
            bListViewCreateInitial = true;
            iListViewCount = 1;
            DF_ListView_Display(sFolderNameFull);


        }   // End Of DF_ListView_Delete
        /// <summary>
        /// リストビューのクリック
        /// </summary>
        private void DF_ListView_Clicked(object sender, EventArgs e)
        {
   
        }   // End Of DF_ListView_Clicked
        /// <summary>
        /// リストビューのダブルクリック
        /// </summary>
        private void DF_ListView_DoubleClicked(object sender, EventArgs e)
        {
            // A double-click runs the same edit path as the context-menu entry, so it acts on the
            // current selection.
            DF_ListView_Edit();

        }   // End Of DF_ListView_DoubleClicked
        /// <summary>
        /// キーワード一覧表示の編集 
        /// </summary>
        public void DF_ListView_Edit()
        {
            // Only one row is edited: the loop keeps the value of the last item in the selection,
            // so with several rows selected the others are ignored.
            ListView.SelectedListViewItemCollection c = listView.SelectedItems;

            string sLinkFullName = "";

            // Subitem 3 holds database column 2 (header col2), and it is passed to the edit dialog
            // as the record to open.
            foreach (ListViewItem item in c) { sLinkFullName = item.SubItems[3].Text; }

            // An empty value, whether from an empty selection or an empty cell, skips the dialog
            // entirely.
            if (sLinkFullName.Length > 0)
            {
                V2_FormDF_SQLite_DBEdit FormDFEditDB = new V2_FormDF_SQLite_DBEdit(sRuleName, sFolderNameFull, sLinkFullName);
                // ShowDialog blocks until the edit form closes, so sEditCheck is only read after
                // the user has finished editing.
                FormDFEditDB.ShowDialog();

                // Only the exact text EDIT triggers a full rebuild; any other value leaves the
                // list as it was, including rows changed by the dialog.
                if(FormDFEditDB.sEditCheck == "EDIT")
                {
                    iListViewCount = 1;
                    bListViewCreateInitial = true;
                    DF_ListView_Display(sFolderNameFull);
                }
            }

        }   // End Of space
        /// <summary>
        /// フォームのサイズ変更イベント
        /// </summary>
        private void FormSize_Changed(object sender, System.EventArgs e)
        {
            // The cast assumes this handler is attached only to a Form's SizeChanged event.
            Form activeForm = (Form)sender;

            // フォームの幅の変更幅
            iFormWidthCurrent = activeForm.Width;
            iFormHeightCurrent = activeForm.Height;

            // The list keeps the margin it had when Form_Activated last recorded the sizes. For
            // example, a 1000-wide form with a 956-wide list, widened to 1200, gives 1200 - 1000 +
            // 956 = 1156. Before any activation the baselines are still 0, and the list takes the
            // form's full outer size.
            listView.Width = iFormWidthCurrent - iFormWidthInitial + iContainerWidthInitial;
            listView.Height = iFormHeightCurrent - iFormHeightInitial + iContainerHeightInitial;

        }   // End Of FormSizeChanged
        /// <summary>
        /// フォームのActivatedイベントの処理
        /// </summary>
        private void Form_Activated(object sender, System.EventArgs e)
        {
            // Activated fires each time the form regains focus, so the baseline is recorded again
            // each time. Because the form size and the list size are captured together, the margin
            // FormSize_Changed preserves stays the same across activations.
            Form activeForm = (Form)sender;

            // フォームの幅初期サイズの取得
            iFormWidthInitial = activeForm.Width;
            iFormHeightInitial = activeForm.Height;

            // The list's size is captured together with the form's size because FormSize_Changed
            // adds the difference between the current and recorded form sizes to these values.
            iContainerWidthInitial = listView.Width;
            iContainerHeightInitial = listView.Height;

        }   // End of space

    }   // End Of Class
}   // End Of Namespace
