/*
 * A tag-editing dialog that shows a file's tag string in a text box and keeps a shared, weighted
 * tag list in a two-line CSV under the top folder's .dfconf directory. Constructors store the
 * folder, rule, file and operation, show a thumbnail when there is a file, and load that CSV into
 * a checked list box with the heaviest tags first. Attaching checked tags appends them to the text
 * box and raises each one's weight, writing the CSV at once. OK cleans the text through dataFile
 * and then either builds search text or saves the tag and merges any new tags into the list.
 * Callers read sTag, sSearchText and sUpdateCheck after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace DF_FileSearch
{
    /// <summary>
    /// All work runs on the UI thread; the tag table lives in sTagTableItem and iTagTableEntry,
    /// which the read, write, merge and weight methods all share.
    /// </summary>
    public class FormDF_TAG_ContextMenu : Form
    {
        #region Constant definition
        /// <summary>
        /// Starting row capacity of the tag arrays; the read and merge paths replace sTagTableItem
        /// with a larger array when more rows are needed.
        /// </summary>
        private const int iTagTableEntryMax = 100;
        private const int iPictureSize = 170;//サムネイル画像表示のサイズ
        /// <summary>
        /// Column 0 of a tag row holds the tag text and column 1 holds its weight as a string.
        /// </summary>
        private const int iTagTableItemMax = 2;
        private const int iSQLitePositionID = 0;
        private const int iSQLitePositionFolderName = 1;
        private const int iSQLitePositionFileName = 2;
        private const int iSQLitePositionKWSet = 3;
        private const int iSQLitePositionKW1 = 4;
        private const int iSQLitePositionKW2 = 5;
        private const int iSQLitePositionKW3 = 6;
        private const int iSQLitePositionKW4 = 7;
        private const int iSQLitePositionColor = 8;
        private const int iSQLitePositionRotation = 37;
        private const int iSQLitePositionTag = 38;
        private const int iSQLitePositionExplanation = 39;
        private const int iSQLitePositionMigrationDateTime = 40;
        private const int iSQLitePositionCreationDateTime = 41;
        private const int iSQLitePositionKWMTableName = 42;
        private const int iSQLitePositionKWMTitle1 = 43;
        private const int iSQLitePositionKWM1 = 44;
        private const int iSQLitePositionKWMTitle2 = 45;
        private const int iSQLitePositionKWM2	 = 46;
        private const int iSQLitePositionKWMTitle3 = 47;
        private const int iSQLitePositionKWM3 = 48;
        private const int iSQLitePositionKWMTitle4 = 49;
        private const int iSQLitePositionKWM4 = 50;
        private const int iSQLitePositionKWMTitle5 = 51;
        private const int iSQLitePositionKWM5 = 52;
        private const int iSQLitePositionKWMTitle6 = 53;
        private const int iSQLitePositionKWM6 = 54;
        private const int iSQLitePositionKWSSetName = 55;
        private const int iSQLitePositionKWSTitle1 = 56;
        private const int iSQLitePositionKWS1 = 57;
        private const int iSQLitePositionKWSTitle2 = 58;
        private const int iSQLitePositionKWS2 = 59;
        private const int iSQLitePositionKWSTitle3 = 60;
        private const int iSQLitePositionKWS3 = 61;
        private const int iSQLitePositionKWSTitle4 = 62;
        private const int iSQLitePositionKWS4 = 63;
        private const int iSQLitePositionKWSTitle5 = 64;
        private const int iSQLitePositionKWS5 = 65;
        private const int iSQLitePositionKWSTitle6 = 66;
        private const int iSQLitePositionKWS6 = 67;
        private const int iSQLitePositionMigrationDate = 68;
        private const int iSQLitePositionMigrationTime = 69;
        private const int iSQLitePositionCreationDate = 70;
        private const int iSQLitePositionCreationTime = 71;
        private const int iSQLitePositionPictureTakenDate = 72;
        private const int iSQLitePositionPictureTakenTime = 73;
        /// <summary>
        /// These titles are both added to the context menu and compared against the clicked item's
        /// text, so one constant drives both places.
        /// </summary>
        private const string DF_MENUTITLE_ROTATE_RIGHT90 = "右９０度回転";
        private const string DF_MENUTITLE_ROTATE_LEFT90 = "左９０度回転";
        private const string DF_MENUTITLE_CLOSE = "メニューを閉じる";
        #endregion
        /// <summary>
        /// Count of valid rows in sTagTableItem, reset by each CSV read and raised by merges; it
        /// can grow past iTagTableEntryMax.
        /// </summary>
        public int iTagTableEntry = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBoxTag;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonTagList;
        private System.Windows.Forms.CheckedListBox checkedListBox;
        private System.Windows.Forms.PictureBox pictureBoxThumb;
        private System.Windows.Forms.Label labelFileName;
        private System.Windows.Forms.Button buttonListClose;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
        private System.Windows.Forms.Label labelKeyInput;

        /// <summary>
        /// "CLOSE" or "OPEN"; decides whether the next click on buttonTagList opens the list or
        /// attaches the checked tags.
        /// </summary>
        private string sTagListOpen = "CLOSE";
        /// <summary>
        /// Becomes "EDITED" after checked tags are attached, which makes the back button ask before
        /// closing; a CSV write resets it to "NONE".
        /// </summary>
        private string sEditCheck = "NONE";
        /// <summary>
        /// Set to "UPDATED" on every OK path just before the form closes, so a caller can tell OK
        /// from cancel.
        /// </summary>
        public string sUpdateCheck = "NONE";
        /// <summary>
        /// Compared against "SEARCH", "MIGRATION" and "Multiple"; any other value makes OK write
        /// the tag through dataFile with "UPDATE".
        /// </summary>
        private string sOperation = "NONE";
        /// <summary>
        /// Holds the final, de-duplicated tag text after OK.
        /// </summary>
        public string sTag = "";
        public string[] sTagTable = new string[iTagTableEntryMax];
        /// <summary>
        /// Rows of [tag, weight] read from or written to the CSV; only the first iTagTableEntry
        /// rows are meaningful.
        /// </summary>
        public string[,] sTagTableItem = new string[iTagTableEntryMax, iTagTableItemMax];

        private string sTopFolderFull = "";
        private string sRuleName = "";
        private string sFileNameFull = "";
        private string sExecFolderName = "";
        private string sCSVLineHeader = "";
        private string sCSVLineData = "";
        private string sCSVLineExplanation = "";
        private string sFileNameCSVFull = "";
        /// <summary>
        /// Does the SQLite tag read and update, duplicate removal and the image-type check for this
        /// form.
        /// </summary>
        DFDataFile dataFile =new  DFDataFile();
        /// <summary>
        /// Filled only on the SEARCH path of OK.
        /// </summary>
        public string sSearchText = "";

        /// <summary>
        /// Used for a single file (or, with "Multiple", without a thumbnail); the stored tag is
        /// read from SQLite and put in the text box.
        /// </summary>
        public FormDF_TAG_ContextMenu(string folderName, string ruleName, string fileName, string operation)
        {
            InitializeComponent();
            if (operation == "Multiple")
            {
                pictureBoxThumb.Visible = false;
            }

            sTopFolderFull = folderName;
            sRuleName = ruleName;
            sFileNameFull = fileName;
            sOperation = operation;
            
            labelFileName.Text = sFileNameFull;

            ReadIni readIni = new ReadIni();

            sExecFolderName = Application.StartupPath;

            // Must follow the assignments above, because the thumbnail code reads both
            // sFileNameFull and sExecFolderName.
            DF_Display_Thumbnail();
            // The tag list is built only when the folder exists, since the CSV path is derived
            // from it; the list stays hidden until buttonTagList opens it.
            if (System.IO.Directory.Exists(sTopFolderFull))
            {
                checkedListBox.Visible = false;
                buttonListClose.Visible = false;
                DF_Create_CheckedListBox();
            }
            textBoxTag.Select();
            // The READ call leaves the stored tag in dataFile.sTAG, which is copied into the text
            // box on the next line.
            dataFile.DF_TAG_ReadWriteSQLiteFile(sFileNameFull, "READ", "");
            textBoxTag.Text = dataFile.sTAG;

            //====20180706====回転メニュー====
            pictureBoxThumb.ContextMenuStrip = DFContextMenuStrip;
        }


        /// <summary>
        /// Same setup as the single-file constructor, but the text box starts with the caller's
        /// text instead of the stored SQLite tag, and "Multiple" does not hide the thumbnail here.
        /// </summary>
        public FormDF_TAG_ContextMenu(string folderName, string ruleName, string fileName, string operation, string text)
        {
            InitializeComponent();

            sTopFolderFull = folderName;
            sRuleName = ruleName;
            sFileNameFull = fileName;
            sOperation = operation;

            labelFileName.Text = sFileNameFull;

            ReadIni readIni = new ReadIni();

            sExecFolderName = Application.StartupPath;

            DF_Display_Thumbnail();
            if (System.IO.Directory.Exists(sTopFolderFull))
            {
                checkedListBox.Visible = false;
                buttonListClose.Visible = false;
                DF_Create_CheckedListBox();
            }
            textBoxTag.Select();
            textBoxTag.Text = text;

            //====20180706====回転メニュー====
            pictureBoxThumb.ContextMenuStrip = DFContextMenuStrip;
        }


        /// <summary>
        /// Setup with no file: the thumbnail is hidden and the text box is read-only, so tags can
        /// only be added by checking them in the list.
        /// </summary>
        public FormDF_TAG_ContextMenu(string ruleFolderName, string ruleName, string operation)   
        {
            InitializeComponent();
            sTopFolderFull = ruleFolderName;
            sRuleName = ruleName;
            sOperation = operation;

            ReadIni readIni = new ReadIni();

            sExecFolderName = Application.StartupPath;
            pictureBoxThumb.Visible = false;
            buttonOK.Text = "タグを検索条件に追加";

            this.textBoxTag.ReadOnly = true;
            this.textBoxTag.BackColor = Color.Ivory;


            if (System.IO.Directory.Exists(sTopFolderFull))
            {
                checkedListBox.Visible = false;
                buttonListClose.Visible = false;
                DF_Create_CheckedListBox();
            }
            textBoxTag.Select();
        }


        /// <summary>
        /// Setup with only a folder and an operation; no thumbnail is loaded and the file name
        /// label is left as designed.
        /// </summary>
        public FormDF_TAG_ContextMenu(string folderName, string operation)
        {
            InitializeComponent();
            if (operation == "Multiple")
            {
                pictureBoxThumb.Visible = false;
            }


            sTopFolderFull = folderName;
            sOperation = operation;

            ReadIni readIni = new ReadIni();

            sExecFolderName = Application.StartupPath;
            if (System.IO.Directory.Exists(sTopFolderFull))
            {
                checkedListBox.Visible = false;
                buttonListClose.Visible = false;
                DF_Create_CheckedListBox();
            }
            textBoxTag.Select();
        }


        /// <summary>
        /// Shared click handler for the four buttons, dispatching on the sender reference.
        /// </summary>
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button DFselectedButton = (Button)sender;
            if (DFselectedButton == buttonTagList)
            {
                // First click opens the list, rebuilt from the CSV so recent weight changes show;
                // the second click attaches the checked items and closes it.
                if (sTagListOpen == "CLOSE")
                {
                    DF_Create_CheckedListBox();
                    sTagListOpen = "OPEN";
                    checkedListBox.Visible = true;
                    buttonListClose.Visible = true;
                    buttonTagList.Text = "タグを添付";
                    labelMessage.Text = "";
                    buttonOK.Visible = true;
                    buttonBack.Text = "キャンセル";
                }
                else
                {
                    // This appends the checked tags to the text box and writes a raised weight to
                    // the CSV for each one.
                    DF_TAG_Retrieve_CheckedItem();
                    sEditCheck = "EDITED";
                    sTagListOpen = "CLOSE";
                    checkedListBox.Visible = false;
                    buttonListClose.Visible = false;
                    buttonTagList.Text = "タグリストを開く";
                    labelMessage.Text = "";
                    buttonOK.Visible = true;
                    buttonBack.Text = "キャンセル";

                }
            }
            else if (DFselectedButton == buttonListClose)
            {
                sTagListOpen = "CLOSE";
                checkedListBox.Visible = false;
                buttonListClose.Visible = false;
                buttonTagList.Text = "タグリストを開く";
                labelMessage.Text = "";
                buttonOK.Visible = true;
                buttonBack.Text = "キャンセル";

            }
            else if (DFselectedButton == buttonOK)
            {
                string text = textBoxTag.Text;
                // Duplicates are removed before the text is copied into sTag, so callers and the
                // SQLite update see the cleaned string.
                textBoxTag.Text = dataFile.DF_TagEntry_DeleteDuplicated(text);

                sTag = textBoxTag.Text;
                // SEARCH only builds sSearchText; it neither writes SQLite nor merges tags into
                // the CSV.
                if (sOperation == "SEARCH")
                {
                    DF_Create_SearchText();

                }
                else
                {
                    if (sOperation == "MIGRATION")
                    {
                        Close();
                    }
                    else if (sOperation == "Multiple")
                    {
                        //何もしない
                    }
                    else
                    {
                        //====20160525=============================
                        dataFile.DF_TAG_ReadWriteSQLiteFile(sFileNameFull, "UPDATE", textBoxTag.Text);

                    }

                    // Any tag in the text box not yet in the table is added with weight 1, and the
                    // table is written back to the CSV.
                    DF_TagTable_AddNew();
                    sEditCheck = "NONE";
                    labelMessage.Text = "タグはファイルに保存されました。";      //====20141031====
                    buttonOK.Visible = false;
                    buttonBack.Text = "終了";           //====20140306====
                }
                // Reached on both the SEARCH and the saving paths, just before the form closes.
                sUpdateCheck = "UPDATED";
                Close();
            }
            else if (DFselectedButton == buttonBack)//戻る
            {
                // Closes at once unless checked tags were attached and not yet saved, in which
                // case a confirmation dialog decides.
                if (sEditCheck == "NONE")
                {
                    Close();
                }
                else
                {
                    FormDF_Message formMessage = new FormDF_Message("タグを付ける", "・　タグを選択中です。編集を終わりますか？", "");
                    formMessage.ShowDialog();
                    if (formMessage.bReturnValue == true)
                    {
                        Close();
                    }
                }
            }
        }
        /// <summary>
        /// Each tag's weight is parsed and the weights are sorted ascending with the tags carried
        /// along, then added in reverse so the heaviest come first; for example tags A,B,C with
        /// weights 3,1,5 sort to B,A,C and are listed C,A,B. A weight that fails to parse counts as
        /// 1.
        /// </summary>
        public void DF_Create_CheckedListBox()
        {
            checkedListBox.Items.Clear();
            DF_TagTable_ReadWrite("READ");
            //重みデータでソートする
            int[] Weight = new int[Math.Max(iTagTableEntryMax, iTagTableEntry)];
            // Both arrays are at least iTagTableEntry long because a read can grow the table past
            // iTagTableEntryMax.
            string[] Keyword = new string[Math.Max(iTagTableEntryMax, iTagTableEntry)];
            for (int iii = 0; iii < iTagTableEntry; iii++)
            {
                try
                {
                    Weight[iii] = System.Convert.ToInt32(sTagTableItem[iii, 1]);
                    Keyword[iii] = sTagTableItem[iii, 0];
                }
                catch
                {
                    Weight[iii] = 1;
                    Keyword[iii] = sTagTableItem[iii, 0];
                }
            }
            // The length argument limits sorting to the filled slots, leaving the unused tail
            // alone.
            Array.Sort(Weight, Keyword, 0, iTagTableEntry);
            //表示
            for (int iii = iTagTableEntry - 1; iii >= 0; iii--)
            {
                checkedListBox.Items.Add(Keyword[iii]);
            }
        }

        /// <summary>
        /// Each checked item is appended with "; " as separator, or stands alone if the box was
        /// empty, and its weight is raised by one.
        /// </summary>
        public void DF_TAG_Retrieve_CheckedItem()
        {
            CheckedListBox.CheckedItemCollection c = checkedListBox.CheckedItems;
            string s = textBoxTag.Text;
            foreach (String c1 in c)
            {
                if (s.Length > 0)
                {
                    s = s + "; " + c1;
                }
                else
                {
                    s = c1;
                }

                //選択したタグの「重み」を１増やす
                DF_TAG_IncrementWeight(c1);
            }
            textBoxTag.Text = s;
        }

        //20131121 ADDED START
        public void DF_TagTable_AddNew()
        {
            // New tags go in front of the old ones, and the old order is kept. For example, table
            // [A,B] and text "A,C" give new [C]; temp becomes [B,A,C] and the final reversal
            // yields [C,A,B].
            string textList = textBoxTag.Text;
            string[] tags = new string[iTagTableEntryMax];
            string[,] newTagTableItem = new string[iTagTableEntryMax, iTagTableItemMax];
            //sTagTableは、ここまでの時点では、新規追加分を含まないタグテーブル（エントリ）
            // sTagTableItem[entry, 0/1]は、ここまでの時点では、新規追加分を含まないタグテーブル（エントリ、重み）
            char[] delimiterChars = { ';', '；', ',', '、', ' ', '\u3000' };
            string[] words = textList.Split(delimiterChars);
            int wordCount = 0;
            int newCounter = 0;
            // Set to "SAME" when a word matches an existing row; any other value means the word is
            // new.
            string s = "NOT-SAME";
            foreach (string entry in words)
            {
                // Holds at most iTagTableEntryMax words.
                tags[wordCount] = entry;
                wordCount++;
            }
            for (int iii = 0; iii < wordCount; iii++)
            {
                s = "NONE";
                // Splitting on both ';' and space turns "a; b" into "a", "" and "b"; an empty
                // piece is compared like any other word, and the write step drops empty names.
                tags[iii] = tags[iii].Trim();
                for (int jjj = 0; jjj < sTagTableItem.GetLength(0); jjj++)
                {
                    //既存のタグに対して同じタグがあるか
                    if (tags[iii] == sTagTableItem[jjj, 0])
                    {
                        s = "SAME";
                        break;
                    }
                }
                if (s != "SAME")
                {
                    //該当する同じタグがない場合
                    newTagTableItem[newCounter, 0] = tags[iii];
                    newTagTableItem[newCounter, 1] = "1";       //重みのデフォルト値は１にする
                    newCounter++;
                }
            }
            //新規分を加える
            string[,] tempTagTableItem = new string[Math.Max(iTagTableEntryMax, iTagTableEntry + newCounter), iTagTableItemMax];
            // Existing rows are copied in reverse so that the final reversal restores their order.
            for (int iii = 0; iii < iTagTableEntry; iii++)
            {
                tempTagTableItem[iTagTableEntry - 1 - iii, 0] = sTagTableItem[iii, 0];
                tempTagTableItem[iTagTableEntry - 1 - iii, 1] = sTagTableItem[iii, 1];

            }
            for (int iii = 0; iii < newCounter; iii++)
            {
                tempTagTableItem[iTagTableEntry + iii, 0] = newTagTableItem[iii, 0];
                tempTagTableItem[iTagTableEntry + iii, 1] = newTagTableItem[iii, 1];
            }
            iTagTableEntry = iTagTableEntry + newCounter;
            // A fresh, larger array is enough here because the loop below rewrites every row from
            // tempTagTableItem.
            if (sTagTableItem.GetLength(0) < iTagTableEntry)
            {
                sTagTableItem = new string[iTagTableEntry, iTagTableItemMax];
            }

            //並び順を常に最新に持ってくるため逆順に並び替える
            for (int iii = 0; iii < iTagTableEntry; iii++)
            {
                sTagTableItem[iii, 0] = tempTagTableItem[(iTagTableEntry - 1) - iii, 0];
                sTagTableItem[iii, 1] = tempTagTableItem[(iTagTableEntry - 1) - iii, 1];
            }
            DF_TagTable_ReadWrite("WRITE");
        }
        //20131121 ADDED END

        private void DF_TagTable_ReadWrite(string operation)
        {
            // The CSV has two lines: tag names, then weights in the same positions.
            string sHeadLine = "";
            string sWeightLine = "";
            string sFileName = sTopFolderFull + "\\.dfconf\\DF-Tag.csv";
            //ヘッダ行を読み込む
            if (operation == "READ")
            {

                // A missing or unreadable file is ignored; both lines stay empty, which leaves the
                // table with a single empty entry.
                try
                {
                    using (StreamReader SR = new StreamReader(sFileName, Encoding.Default))
                    {
                        //ヘッダ行を取得
                        if (SR.EndOfStream == false)
                        {
                            sHeadLine = SR.ReadLine();
                            sWeightLine = SR.ReadLine();
                        }
                        SR.Close();
                    }
                }
                catch
                {
                }
                char[] delimiterChars = { ';', '；', ',', '、', ' ', '\u3000' };
                // The count is reset so a read replaces the table instead of adding to it.
                iTagTableEntry = 0;
                string[] words = sHeadLine.Split(delimiterChars);
                // Sized by the longer of the two lines so neither loop below can run past the
                // array.
                int rowsNeeded = Math.Max(words.Length, sWeightLine.Split(delimiterChars).Length);
                if (sTagTableItem.GetLength(0) < rowsNeeded)
                {
                    sTagTableItem = new string[rowsNeeded, iTagTableItemMax];
                }
                // Every piece counts as a row, including empty ones from adjacent delimiters.
                foreach (string entry in words)
                {
                    sTagTableItem[iTagTableEntry, 0] = entry;
                    iTagTableEntry++;
                }
                int iII = 0;
                words = sWeightLine.Split(delimiterChars);
                foreach (string entry in words)
                {
                    sTagTableItem[iII, 1] = entry;
                    iII++;
                }

            }
            else if (operation == "WRITE")
            {
                // Rows with an empty name are skipped along with their weight, so the two output
                // lines stay aligned; names and weights are joined with commas.
                string phrase = "";
                string sWeight = "";
                int iII = 0;
                for (int iii = 0; iii < iTagTableEntry; iii++)
                {
                    if (sTagTableItem[iii, 0].Length > 0)
                    {
                        if (iII == 0)
                        {
                            phrase = sTagTableItem[iii, 0];
                            sWeight = sTagTableItem[iii, 1];
                            iII++;
                        }
                        else
                        {
                            phrase = phrase + "," + sTagTableItem[iii, 0];
                            sWeight = sWeight + "," + sTagTableItem[iii, 1];
                            iII++;
                        }
                    }
                }
                try
                {
                    // The file is overwritten, not appended to.
                    StreamWriter wr = new StreamWriter(sFileName, false, System.Text.Encoding.GetEncoding("shift_jis"));
                    wr.WriteLine(phrase);
                    wr.WriteLine(sWeight);
                    wr.Close();
                }
                catch
                {

                }
                // After a write nothing is pending, so the back button closes without asking.
                sEditCheck = "NONE";
            }
        }



        #region 画像
        /// <summary>
        /// A path with no extension counts as a folder and gets the bundled white placeholder, as
        /// does any file the image check rejects. Images are scaled so the longer side is 170, e.g.
        /// 400x300 gives 170x127 (170*300/400, integer division).
        /// </summary>
        private void DF_Display_Thumbnail()
        {
            //対象ファイル名称
            string fileName = sFileNameFull;
            pictureBoxThumb.Enabled = false;
            if (Path.GetExtension(fileName) == "")
            {
                //フォルダだった場合（位置調整のためにこの場所で記述）
                string fileNameEX = sExecFolderName + "\\Resources\\ImageWhite-163x159.bmp";
                if (System.IO.File.Exists(fileNameEX))
                {
                    pictureBoxThumb.Image = Image.FromFile(fileNameEX);
                }
                return;
            }
            if ((dataFile.DF_FileAccessCheck(fileName, "IMAGE")) == true)
            {
                if (System.IO.File.Exists(fileName))
                {
                    try
                    {
                        pictureBoxThumb.Enabled = true;
                        string fileNameFull = fileName;//対象ファイル名称
                        // The image is copied into a new Bitmap so the stream can be closed; an
                        // Image made with FromStream needs its stream to stay open for as long as
                        // it is used.
                        FileStream fs = new FileStream(fileNameFull, FileMode.Open, FileAccess.Read);
                        using (Image image = Image.FromStream(fs))
                        {
                            pictureBoxThumb.Image = new Bitmap(image);
                        }
                        fs.Close();
                        fs.Dispose();
                        dataFile.DF_FileAccessCheck(fileName, "IMAGE");
                        pictureBoxThumb.Width = iPictureSize;
                        int imageWidth = pictureBoxThumb.Image.Width;
                        int imageHeight = pictureBoxThumb.Image.Height;
                        // StretchImage fills the box exactly, so the box's width and height set
                        // below control the displayed aspect ratio.
                        pictureBoxThumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                        //,縦長ならば高さを合わせる
                        if (imageHeight >= imageWidth)
                        {
                            pictureBoxThumb.Height = iPictureSize;
                            pictureBoxThumb.Width = (pictureBoxThumb.Height * imageWidth / imageHeight);
                        }
                        else
                        {
                            pictureBoxThumb.Width = iPictureSize;
                            pictureBoxThumb.Height = (pictureBoxThumb.Width * imageHeight / imageWidth);
                        }
                    }
                    catch { }
                }
            }
            else
            {
                //画像ファイルでない場合は共通画像を表示する
                string fileNameEX = sExecFolderName + "\\Resources\\ImageWhite-163x159.bmp";
                if (System.IO.File.Exists(fileNameEX))
                {
                    pictureBoxThumb.Image = Image.FromFile(fileNameEX);
                }
                return;
            }
        }
        #endregion

        /// <summary>
        /// Items are cleared and added again on each opening so repeated right-clicks don't pile up
        /// entries; leaving e.Cancel false lets the menu show.
        /// </summary>
        private void DF_PictureBox_OpenContextMenu(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DFContextMenuStrip.Items.Clear();
            DFContextMenuStrip.Items.Add(DF_MENUTITLE_ROTATE_RIGHT90);
            DFContextMenuStrip.Items.Add(DF_MENUTITLE_ROTATE_LEFT90);
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add(DF_MENUTITLE_CLOSE);

            e.Cancel = false;
        }

        /// <summary>
        /// The clicked item's ToString text is matched against the title constants; the close item
        /// needs no branch because the menu is closed first.
        /// </summary>
        private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.DFContextMenuStrip.Close();
            if (e.ClickedItem.ToString() == DF_MENUTITLE_ROTATE_RIGHT90)
            {
                // Only the displayed bitmap is rotated in place, and nothing here writes it back
                // to the file; switching SizeMode to Zoom afterwards makes the box show the
                // rotated image scaled into its current size.
                pictureBoxThumb.SizeMode = PictureBoxSizeMode.Normal;
                pictureBoxThumb.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                pictureBoxThumb.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else if (e.ClickedItem.ToString() == DF_MENUTITLE_ROTATE_LEFT90)
            {
                pictureBoxThumb.SizeMode = PictureBoxSizeMode.Normal;
                pictureBoxThumb.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                pictureBoxThumb.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }

        /// <summary>
        /// Semicolons become spaces, so "cat; dog" becomes "cat  dog" with two spaces.
        /// </summary>
        public void DF_Create_SearchText()
        {
            string searchText = textBoxTag.Text;
            sSearchText = searchText.Replace(";", " ") ;
            return;
        }

        /// <summary>
        /// An empty or unparsable weight counts as 1, so a matching tag goes to 2; the CSV is
        /// written again for each match.
        /// </summary>
        public void DF_TAG_IncrementWeight(string item)
        {
            int weight = 1;
            for (int iii = 0; iii < iTagTableEntry; iii++)
            {
                if (sTagTableItem[iii, 0] == item)
                {
                    try
                    {
                        if (sTagTableItem[iii, 1].Length > 0)
                        {
                            weight = System.Convert.ToInt32(sTagTableItem[iii, 1]);
                        }
                    }
                    catch
                    {
                    }
                    weight++;
                    sTagTableItem[iii, 1] = weight.ToString();
                    DF_TagTable_ReadWrite("WRITE");
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the context menu, and then the
        /// form.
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
        /// Builds the layout; the four buttons share DF_Button_Clicked, and the context menu is
        /// wired to its Opening and ItemClicked handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDF_TAG_ContextMenu));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBoxTag = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonTagList = new System.Windows.Forms.Button();
            this.checkedListBox = new System.Windows.Forms.CheckedListBox();
            this.pictureBoxThumb = new System.Windows.Forms.PictureBox();
            this.labelFileName = new System.Windows.Forms.Label();
            this.buttonListClose = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelKeyInput = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThumb)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 348);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.pictureBox1.TabIndex = 125;
            this.pictureBox1.TabStop = false;
            // 
            // textBoxTag
            // 
            this.textBoxTag.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTag.ForeColor = System.Drawing.Color.Navy;
            this.textBoxTag.Location = new System.Drawing.Point(16, 56);
            this.textBoxTag.Multiline = true;
            this.textBoxTag.Name = "textBoxTag";
            this.textBoxTag.Size = new System.Drawing.Size(744, 56);
            this.textBoxTag.TabIndex = 124;
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonOK.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(500, 340);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(179, 30);
            this.buttonOK.TabIndex = 123;
            this.buttonOK.Text = "タグ情報をファイルに保存";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonBack
            // 
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(685, 340);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 30);
            this.buttonBack.TabIndex = 122;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonTagList
            // 
            this.buttonTagList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.buttonTagList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonTagList.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTagList.ForeColor = System.Drawing.Color.Black;
            this.buttonTagList.Location = new System.Drawing.Point(16, 114);
            this.buttonTagList.Name = "buttonTagList";
            this.buttonTagList.Size = new System.Drawing.Size(100, 23);
            this.buttonTagList.TabIndex = 126;
            this.buttonTagList.Text = "タグリストを開く";
            this.buttonTagList.UseVisualStyleBackColor = false;
            this.buttonTagList.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // checkedListBox
            // 
            this.checkedListBox.BackColor = System.Drawing.Color.White;
            this.checkedListBox.CheckOnClick = true;
            this.checkedListBox.ColumnWidth = 200;
            this.checkedListBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkedListBox.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkedListBox.ForeColor = System.Drawing.Color.Black;
            this.checkedListBox.FormattingEnabled = true;
            this.checkedListBox.HorizontalScrollbar = true;
            this.checkedListBox.Location = new System.Drawing.Point(190, 114);
            this.checkedListBox.MaximumSize = new System.Drawing.Size(700, 500);
            this.checkedListBox.MultiColumn = true;
            this.checkedListBox.Name = "checkedListBox";
            this.checkedListBox.Size = new System.Drawing.Size(570, 260);
            this.checkedListBox.TabIndex = 301;
            // 
            // pictureBoxThumb
            // 
            this.pictureBoxThumb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxThumb.Location = new System.Drawing.Point(16, 143);
            this.pictureBoxThumb.MaximumSize = new System.Drawing.Size(170, 170);
            this.pictureBoxThumb.Name = "pictureBoxThumb";
            this.pictureBoxThumb.Size = new System.Drawing.Size(168, 159);
            this.pictureBoxThumb.TabIndex = 302;
            this.pictureBoxThumb.TabStop = false;
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileName.ForeColor = System.Drawing.Color.Navy;
            this.labelFileName.Location = new System.Drawing.Point(12, 12);
            this.labelFileName.MaximumSize = new System.Drawing.Size(700, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(13, 14);
            this.labelFileName.TabIndex = 303;
            this.labelFileName.Text = "・";
            // 
            // buttonListClose
            // 
            this.buttonListClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonListClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonListClose.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonListClose.ForeColor = System.Drawing.Color.Black;
            this.buttonListClose.Location = new System.Drawing.Point(122, 114);
            this.buttonListClose.Name = "buttonListClose";
            this.buttonListClose.Size = new System.Drawing.Size(62, 23);
            this.buttonListClose.TabIndex = 304;
            this.buttonListClose.Text = "閉じる";
            this.buttonListClose.UseVisualStyleBackColor = false;
            this.buttonListClose.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(44, 349);
            this.labelMessage.MaximumSize = new System.Drawing.Size(700, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 305;
            this.labelMessage.Text = "・";
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_PictureBox_OpenContextMenu);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            // 
            // labelKeyInput
            // 
            this.labelKeyInput.AutoSize = true;
            this.labelKeyInput.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKeyInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelKeyInput.Location = new System.Drawing.Point(14, 39);
            this.labelKeyInput.MaximumSize = new System.Drawing.Size(700, 0);
            this.labelKeyInput.Name = "labelKeyInput";
            this.labelKeyInput.Size = new System.Drawing.Size(240, 14);
            this.labelKeyInput.TabIndex = 306;
            this.labelKeyInput.Text = "・　キー入力の場合はコンマ（,）で区切ってください。 ";
            // 
            // FormDF_TAG_ContextMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(772, 386);
            this.Controls.Add(this.labelKeyInput);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonListClose);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.pictureBoxThumb);
            this.Controls.Add(this.buttonTagList);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBoxTag);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.checkedListBox);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDF_TAG_ContextMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (TAG_ContextMenu)";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThumb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
