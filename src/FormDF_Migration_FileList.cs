/*
 * Shows the files of one folder in a details ListView inside a dialog, and leaves the user's
 * choice in public fields. The constructor stores the folder, operation mode and rule path, and
 * appends extra bitmaps to the shared system icon lists. It then builds the columns and fills the
 * rows, either with per-file data from dataFile (colour mark and a keyword/tag/explanation
 * tooltip) or, in THUMBNAIL mode, with size and creation time only. The string sToolTipDisplay,
 * set by the mode and the checkbox, decides whether tooltips are built and drawn, and toggling the
 * checkbox rebuilds the whole list. Clicks record the chosen file name, the context menu opens
 * keyword or property dialogs for it, and resize handlers size the list against a baseline taken
 * on each activation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;

namespace DF_FileSearch
{
    /// <summary>
    /// ファイルリストを表示する。
    /// </summary>
    public class FormDF_Migration_FileList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sizes sCSVExplanationLine and doubles as the width, 100 pixels, of the three date
        /// columns.
        /// </summary>
        private const int iCSVExplanationLineMax = 100;

        private string sFileNameCSVFull_L = "";
        private string sFileNameCSVFull_U = "";
        private string sFolderNameFull;
        private string sFormSizeChanged;
        /// <summary>
        /// Text of the first column of the last clicked row, that is, a bare file name with no
        /// folder; the context menu joins it to sFolderNameFull.
        /// </summary>
        public string sFileNameSelected = "";
        /// <summary>
        /// Either "NON" or "SELECTED"; it is set on every list click and reset to "NON" only by the
        /// back button.
        /// </summary>
        public string sSelected = "NON";

        private string[] sCSVExplanationLine = new string[iCSVExplanationLineMax];

        /// <summary>
        /// Subtracted from the height passed to DF_FormSize_Adjust to get the list height, so a
        /// 700-pixel form gives a 530-pixel list.
        /// </summary>
        private int iContainerHeightDifference = 170;  //二つのウィンドウの高さの差

        private string sFormSizeInitialCheck = "NONE";
        private string sRuleNameFull = "";

        private System.Windows.Forms.ToolTip lvTp = new System.Windows.Forms.ToolTip();
        private System.Windows.Forms.ListViewItem currentItem = new System.Windows.Forms.ListViewItem();

        /// <summary>
        /// Either "DISPLAY" or "NONE"; it gates tooltip text building, owner drawing, showing on
        /// mouse move and hiding on leave.
        /// </summary>
        public string sToolTipDisplay = "DISPLAY";

        private string sOperation = "";
        private string sColorSelection = "DFColor0";

        DFDataFile dataFile           = new DFDataFile();

        SystemIconsImageList sysIcons = new SystemIconsImageList();
        /// <summary>
        /// Index in the system icon lists where this form's own bitmaps begin; it is set in the
        /// constructor before they are appended.
        /// </summary>
        private int iImageListBase = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBoxDFLogo;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.TextBox textBoxCurrent;
        private System.Windows.Forms.Button buttonSelect;

        private int iFormWidthInitial;     
        private int iFormHeightInitial;

        private int iFormWidthCurrent;
        private int iFormHeightCurrent;

        private int iContainerWidthInitial;
        private int iContainerHeightInitial;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
        private System.Windows.Forms.CheckBox checkBoxTTDisplay;
        private System.Windows.Forms.Label labelDescription;

        ///<summary>
        ///コンストラクタです。
        ///</summary>
        public FormDF_Migration_FileList(string dirName, string operation, string ruleNameFull)
        {
            // Must run first, since every later line touches controls it creates.
            InitializeComponent();

            labelDescription.Text = "・　ファイルの一覧";

            // The file rows take their icon index from these lists, so the colour offsets below
            // refer to positions in them.
            listView.SmallImageList = sysIcons.SmallIconsImageList;
            listView.LargeImageList = sysIcons.LargeIconsImageList;

            // The first baseline for resizing; Form_Activated replaces it each time the form is
            // activated.
            iFormWidthInitial  = this.Width;      //Form の初期値を設定する
            iFormHeightInitial = this.Height;

            sFolderNameFull = dirName;

            textBoxCurrent.Text = dirName;

            sRuleNameFull = ruleNameFull;

            sOperation = operation;

            // Only MIGRATION offers the tooltip checkbox; every other mode starts with tooltips
            // off and the box hidden.
            if (sOperation == "MIGRATION") {
                sToolTipDisplay = "DISPLAY";
                checkBoxTTDisplay.Visible = true;
                // The designer leaves the box unchecked, so this line fires
                // DF_CheckBox_CheckedChanged, which builds and fills the list once before the
                // extra icons are appended. The call at DF_DisplayFile_ColumnHeader further down
                // clears and refills it. In other modes, setting false causes no change and no
                // event.
                checkBoxTTDisplay.Checked = true;
            }
            else {
                sToolTipDisplay = "NONE";
                checkBoxTTDisplay.Visible = false;
                checkBoxTTDisplay.Checked = false;
            }

            //アイコンに使用する画像の設定
            ImageList ilSmall = new ImageList();
            // Each bitmap is added only if its file exists, in a fixed order. The offsets used for
            // colour marks (base + 3 to base + 7) hold only when every earlier file was found,
            // since a missing one shifts the later ones down.
            ilSmall.ImageSize = new Size(19, 19);
            ReadIni       readIni  = new ReadIni();
            string        sStartupPath = System.Windows.Forms.Application.StartupPath;

            string        sIconFolderFull  = sStartupPath + @"\Resources\Folder16x16.bmp";
            string        sIconFileFull    = sStartupPath + @"\Resources\FileWhite16x16.bmp";         

            string        sIconFolder2Full = sStartupPath + @"\Resources\Folder16x16x2.bmp";             

            string        sIconFileColor1Full  = sStartupPath + @"\Resources\FileColor1W-255-0-0-16x16.bmp";
            string        sIconFileColor2Full  = sStartupPath + @"\Resources\FileColor2W-255-192-255-16x16.bmp";
            string        sIconFileColor3Full  = sStartupPath + @"\Resources\FileColor3W-0-255-255-16x16.bmp";
            string        sIconFileColor4Full  = sStartupPath + @"\Resources\FileColor4W-0-192-0-16x16.bmp";
            string        sIconFileColor5Full  = sStartupPath + @"\Resources\FileColor5W-100-100-255-16x16.bmp";
            string        sIconFileColor6Full  = sStartupPath + @"\Resources\FileColor6W-White-16x16.bmp";


            if (File.Exists(sIconFolderFull))      //フォルダのアイコン
            {
                ilSmall.Images.Add(Image.FromFile(sIconFolderFull));
            }
            if (File.Exists(sIconFileFull))      //ファイルのアイコン
            {
                ilSmall.Images.Add(Image.FromFile(sIconFileFull));
            }
            if (File.Exists(sIconFolder2Full))  　　 //フォルダ付きのプライバシーアイコン
            {
                ilSmall.Images.Add(Image.FromFile(sIconFolder2Full));
            }
            if (File.Exists(sIconFileColor1Full))
            {
                ilSmall.Images.Add(Image.FromFile(sIconFileColor1Full));
            }
            if (File.Exists(sIconFileColor2Full))
            {
                ilSmall.Images.Add(Image.FromFile(sIconFileColor2Full));
            }
            if (File.Exists(sIconFileColor3Full))
            {
                ilSmall.Images.Add(Image.FromFile(sIconFileColor3Full));
            }
            if (File.Exists(sIconFileColor4Full))
            {
                ilSmall.Images.Add(Image.FromFile(sIconFileColor4Full));
            }
            if (File.Exists(sIconFileColor5Full))
            {
                ilSmall.Images.Add(Image.FromFile(sIconFileColor5Full));
            }
            if (File.Exists(sIconFileColor6Full))
            {
                ilSmall.Images.Add(Image.FromFile(sIconFileColor6Full));
            }
            // These images go after the file-type icons in the lists assigned to listView, from
            // iImageListBase on, so the colour marks can pick them.
            iImageListBase = sysIcons.SmallIconsImageList.Images.Count;
            foreach (Image image in ilSmall.Images)
            {
                sysIcons.SmallIconsImageList.Images.Add(image);
                sysIcons.LargeIconsImageList.Images.Add(image);
            }

            // Clears any rows from the earlier checkbox-driven fill and sets the columns before
            // one of the fill methods runs.
            this.DF_DisplayFile_ColumnHeader();

            buttonSelect.Visible = false;

            // FOLDERSEARCH is the only mode that shows the select button. THUMBNAIL also hides the
            // checkbox and fills with the plain thumbnail rows, and every other value, known or
            // not, fills with DF_DisplayFile_Entry.
            if(operation == "FOLDERMANAGE")
                this.DF_DisplayFile_Entry();
            else if(operation == "FOLDERSEARCH")
            {
                buttonSelect.Visible = true;
                this.DF_DisplayFile_Entry();                
            }
            else if(operation == "FILENAME")
                this.DF_DisplayFile_Entry();
            else if (operation == "THUMBNAIL")
            {
                checkBoxTTDisplay.Visible = false;
                this.DF_DisplayFile_EntryThumbnail();
            }
            else
            {
                this.DF_DisplayFile_Entry();
            }

            // The path box shows the folder only and cannot be edited.
            textBoxCurrent.ReadOnly = true;
        }

        //---------------------------------------------------------------------

        private void FormDF_Migration_FileList_Load(object sender, System.EventArgs e)
        {
            // Assigns the same two lists again when the form loads; by then they hold the appended
            // colour bitmaps.
            listView.SmallImageList = sysIcons.SmallIconsImageList;
            listView.LargeImageList = sysIcons.LargeIconsImageList;
        }

        ///<summary>
        ///リストビューの見た目と機能を作る。
        ///</summary>
        public void DF_DisplayFile_ColumnHeader()
        {
            // Clearing the items here means every rebuild starts from an empty list, so callers
            // must fill rows after this call.
            listView.Columns.Clear();
            listView.Items.Clear();

            ColumnHeader ch0 = new ColumnHeader();    //ファイル名
            ch0.TextAlign = HorizontalAlignment.Left;
            ch0.Width = 300;

            ColumnHeader ch1 = new ColumnHeader();    //サイズ
            ch1.TextAlign = HorizontalAlignment.Right;
            ch1.Width = 80;

            ColumnHeader ch2 = new ColumnHeader();    //作成日時
            ch2.TextAlign = HorizontalAlignment.Left;
            // The width comes from the 100-line constant, so changing that constant also changes
            // these three columns.
            ch2.Width = iCSVExplanationLineMax;

            ColumnHeader ch3 = new ColumnHeader();    //更新日時
            ch3.TextAlign = HorizontalAlignment.Left;
            ch3.Width = iCSVExplanationLineMax;

            ColumnHeader ch4 = new ColumnHeader();     //アクセス日時
            ch4.TextAlign = HorizontalAlignment.Left;
            ch4.Width = iCSVExplanationLineMax;

            ch0.Text = "ファイル名";
            ch1.Text = "サイズ";
            ch2.Text = "作成日時";
            ch3.Text = "更新日時";
            ch4.Text = "最終アクセス日時";

            listView.Columns.Add(ch0);
            listView.Columns.Add(ch1);
            listView.Columns.Add(ch2);
            listView.Columns.Add(ch3);
            listView.Columns.Add(ch4);

            listView.Focus();
            // These handlers are attached on every call, and the checkbox handler calls this
            // method on each toggle.
            listView.ColumnClick += new ColumnClickEventHandler(this.DF_ListView_ColumnClick);
            listView.MouseMove += new MouseEventHandler(this.DF_ListView_MouseMove);
            listView.MouseLeave += new EventHandler(this.DF_ListView_MouseLeave);

            // Owner drawing routes tooltip painting through DF_LvTp_Draw, which itself paints only
            // in DISPLAY mode.
            if(sToolTipDisplay == "DISPLAY")
            {
                lvTp.OwnerDraw = true;
                lvTp.Draw += new DrawToolTipEventHandler(this.DF_LvTp_Draw);
            }
            else
            {
                lvTp.OwnerDraw = false;
                lvTp.Draw += new DrawToolTipEventHandler(this.DF_LvTp_Draw);
            }
            lvTp.BackColor = Color.White;
        }

        ///<summary>
        ///ファイルをリストに入れる処理。
        ///</summary>
        public void DF_DisplayFile_Entry()
        {
            // A missing folder leaves the list empty with its headers; nothing is reported.
            if (!Directory.Exists(sFolderNameFull)) return;

            // These are plain case-sensitive substring tests on the whole path, so any folder
            // below one of these also lists nothing.
            if (sFolderNameFull.Contains(".dfconf") || sFolderNameFull.Contains(".DFThumbnail")) return;  //設定フォルダとサムネールフォルダは読まない

            if (sFolderNameFull.Contains(".DFCSVFolder")) return;  //CSVフォルダは読まない

            DirectoryInfo dirInfo = new DirectoryInfo(sFolderNameFull);
            FileAttributes attr = dirInfo.Attributes;

            // A folder that is a reparse point (a junction or symbolic link) is not listed.
            if ((attr & FileAttributes.ReparsePoint) != 0)
            {                                        //存在チェック
                return;
            }
            string      keyword_c = "";

            FileInfo    fi;
            string      size;
            ListViewItem lvi;

            string strColorCSV = "";

            // Only files directly in the folder are read; subfolders are not listed.
            foreach (string state in Directory.GetFiles(sFolderNameFull))
            {
                // Any exception for one file is swallowed and that file simply gets no row, while
                // the loop goes on with the next.
                try
                {
                    string extension = Path.GetExtension(state);

                    // The markers are tested against the full path, so a folder whose name
                    // contains either marker shows no files at all.
                    if (!state.Contains("-DFKeyword-") && !state.Contains("-DFThumbnail-"))    //キーワードとサムネールのCSVファイルは表示しない
                    {
                        // When dataFile recognises the file, its CSV-related names are copied into
                        // the fields and its CSV record is checked. The colour read here is
                        // overwritten further down.
                        if (dataFile.DF_Get_FileNameCSV(state))
                        {
                            sFileNameCSVFull_L = dataFile.sFileNameCSVFull_L;  //小文字のファイル名無しフォルダ名
                            sFileNameCSVFull_U = dataFile.sFileNameCSVFull_U;  //大文字のファイル名付きフォルダ名

                            dataFile.DFCheckCSVFile(state, false, "");

                            strColorCSV = dataFile.CSV.sCSVLineData;
                            keyword_c = dataFile.CSV.sCSVLineExplanation;
                        }

                        // Column order is name, size, created, last written, last accessed,
                        // matching the headers built in DF_DisplayFile_ColumnHeader.
                        fi = new FileInfo(state);
                        size = dataFile.DF_ConvertToByte(fi.Length);

                        DateTime cdate = File.GetCreationTime(state);    //作成日時の年月日       
                        int createYear = cdate.Year;
                        int createMonth = cdate.Month;
                        int createDay = cdate.Day;

                        // adate holds the last write time and wdate the last access time, whatever
                        // their names suggest.
                        DateTime adate = File.GetLastWriteTime(state);   //更新日時の年月日
                        int accessYear = adate.Year;
                        int accessMonth = adate.Month;
                        int accessDay = adate.Day;

                        DateTime wdate = File.GetLastAccessTime(state);   //最終アクセス日時の年月日
                        int writeYear = wdate.Year;
                        int writerMonth = wdate.Month;
                        int writerDay = wdate.Day;

                        String sKousinDate;

                        if (sOperation == "OldFile")
                        {
                            sKousinDate = wdate.ToString();
                        }
                        else
                        {
                            sKousinDate = cdate.ToString();  //作成時間
                        }

                        // The 0 is replaced at once by the icon index for the file type.
                        lvi = new ListViewItem(Path.GetFileName(state), 0);  //ファイル名を表示

                        //アイコンの設定
                        lvi.ImageIndex = sysIcons.GetIconIndex(state);

                        // The colour mark is read from the file's CSV record under the $COLOR$ key
                        // and trimmed before it is compared.
                        strColorCSV = dataFile.DF_ReadWriteCSVFile_Component(state, "READ", "$COLOR$", "");
                        strColorCSV = strColorCSV.Trim();

                        // A colour of "" or "0" keeps the system icon. "DFColorN", for N from 1 to
                        // 5, picks image N + 2 of those the constructor added from
                        // iImageListBase on, so "DFColor4" gives iImageListBase + 6. Any other
                        // value, including "DFColor6", also keeps the system icon.
                        if (strColorCSV == "" || strColorCSV == "0")
                        {
                        }
                        else if (strColorCSV == "DFColor1")
                        {
                            lvi.ImageIndex = iImageListBase + 3;
                        }
                        else if (strColorCSV == "DFColor2")
                        {
                            lvi.ImageIndex = iImageListBase + 4;
                        }
                        else if (strColorCSV == "DFColor3")
                        {
                            lvi.ImageIndex = iImageListBase + 5;
                        }
                        else if (strColorCSV == "DFColor4")
                        {
                            lvi.ImageIndex = iImageListBase + 6;
                        }
                        else if (strColorCSV == "DFColor5")
                        {
                            lvi.ImageIndex = iImageListBase + 7;
                        }

                        // Tooltip text is built only in DISPLAY mode, so rows filled with tooltips
                        // off carry none until the checkbox rebuilds the list.
                        if (sToolTipDisplay == "DISPLAY" && sFolderNameFull.Length > 0)
                        {
                            // Keywords are looked up with the rule path, while tag and explanation
                            // use the folder path. Only the short explanation is put into the
                            // tooltip.
                            String strKeywordStr = dataFile.DF_TAG_ReadFromCSVFile(state, "KEYWORD", sRuleNameFull);
                            String strTagStr = dataFile.DF_TAG_ReadFromCSVFile(state, "TAG", sFolderNameFull);
                            String strExplanationStr = dataFile.DF_TAG_ReadFromCSVFile(state, "EXPLANATION", sFolderNameFull);
                            String strExplanationShortStr = dataFile.DF_TAG_ReadFromCSVFile(state, "EXPLANATION-SHORT", sFolderNameFull);

                            // The tag text is passed with 70 to DF_TAG_InsertCRToText before it
                            // goes into the tooltip.
                            strTagStr = dataFile.DF_TAG_InsertCRToText(strTagStr, 70);

                            lvi.ToolTipText = "\r\n[付加情報] --------- Document Fusion ---------------------------------------------------------------------------------DF\r\n"
                                    + strKeywordStr
                                    + "\r\n\r\n[タグ] --------------- Document Fusion ---------------------------------------------------------------------------------DF\r\n"
                                    + strTagStr
                                    + "\r\n\r\n[説明文] ------------- Document Fusion ---------------------------------------------------------------------------------DF\r\n"
                                    + strExplanationShortStr
                                    + "\r\n\r\n\r\n---------------------- Document Fusion ---------------------------------------------------------------------------------DF\r\n\r\n";
                        }

                        // Three dates follow the size, filling all five columns.
                        lvi.SubItems.Add(size);
                        lvi.SubItems.Add(cdate.ToString()); //作成時間
                        lvi.SubItems.Add(adate.ToString());  //更新日時
                        lvi.SubItems.Add(wdate.ToString());//最終アクセス

                        lvi.ForeColor = Color.DarkGreen;

                        listView.Items.Add(lvi);
                    }
                }
                catch
                {
                }
            }
        }

        ///<summary>
        ///サムネールをリストに入れる処理。
        ///</summary>
        public void DF_DisplayFile_EntryThumbnail()
        {
            // Unlike DF_DisplayFile_Entry, this skips no special folders or marker files and has
            // no per-file catch, so one unreadable file stops the fill.
            if (!Directory.Exists(sFolderNameFull)) return;

            //DirectoryInfoクラスのAttributesプロパティからFileAttributes.ReparsePointだけを取り出す                
            DirectoryInfo dirInfo = new DirectoryInfo(sFolderNameFull);
            FileAttributes attr = dirInfo.Attributes;

            //FileAttributes.ReparsePointが立っているか調べる
            if ((attr & FileAttributes.ReparsePoint) != 0)  //存在チェック
            {
                return;
            }

            FileInfo fi;
            string size;
            ListViewItem lvi;

            // Each row gets only a size and the creation time, so the last-written and last-access
            // columns stay empty.
            foreach (string file in Directory.GetFiles(sFolderNameFull))
            {
                fi = new FileInfo(file);

                size = dataFile.DF_ConvertToByte(fi.Length);

                DateTime cdate = File.GetCreationTime(file);      //作成日時の年月日       
                int createYear = cdate.Year;
                int createMonth = cdate.Month;
                int createDay = cdate.Day;

                DateTime adate = File.GetLastWriteTime(file);     //更新日時の年月日
                int accessYear = adate.Year;
                int accessMonth = adate.Month;
                int accessDay = adate.Day;

                String sKousinDate = cdate.ToString();

                lvi = new ListViewItem(Path.GetFileName(file), 0);    //ファイル名を表示
                // A fixed index into the system list, not GetIconIndex, so every thumbnail row
                // shows the same icon.
                lvi.ImageIndex = 1;

                lvi.SubItems.Add(size);
                lvi.SubItems.Add(sKousinDate);           //ファイルの作成時間
                lvi.ForeColor = Color.DarkGreen;

                listView.Items.Add(lvi);
            }
        }

        ///<summary>
        ///Button が押された時の処理
        ///</summary>
        private void DF_Button_Clicked(Object sender, System.EventArgs e)
        {
            // Both buttons share this handler; the sender is compared by reference to tell them
            // apart.
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;

            if (button == buttonBack)  // Button が押された時の処理
            {
                sSelected = "NON";  //キャンセル
                this.Close();
            }
            else if (button == buttonSelect)
            {
                sSelected = "SELECTED";
                this.Close();
            }
        }

        /// <summary>
        /// Runs on both click and double click and records the clicked row for the context menu and
        /// for whoever opened the form.
        /// </summary>
        private void DF_ListView_Clicked(Object sender, System.EventArgs e)
        {
            ListView.SelectedListViewItemCollection c = listView.SelectedItems;

            foreach (ListViewItem lvItem in c)
            {
                // MultiSelect is off, so the loop sees at most one item, and with none
                // sFileNameSelected keeps its old value.
                sFileNameSelected = lvItem.SubItems[0].Text;
            }
            // Set even when no row is selected.
            sSelected = "SELECTED";       //選択されている
        }

        ///<summary>
        ///ToolTipのメッセージを出す。
        ///</summary>
        private void DF_LvTp_Draw(Object sender, System.Windows.Forms.DrawToolTipEventArgs e)
        {
            // With tooltips off nothing is painted here.
            if (sToolTipDisplay == "DISPLAY")
            {
                //ツールチップフォントを大きめのMSゴシック標準にしないと文字化けする
                using (Graphics g = e.Graphics)
                {

                    Font font = new System.Drawing.Font("MS Gothic", 10, FontStyle.Regular);

                    e.DrawBackground();
                    e.DrawBorder();

                    // Text is drawn into a fixed 1000 by 800 area starting 5 pixels in. A wider
                    // rectangle lets longer lines stay unbroken, and a narrower one wraps them.
                    RectangleF rect = new RectangleF(5.0F, 5.0F, 1000.0F, 800.0F);      //右へ行くほどToolWindowが広くなるが、小さすぎると文字が折り返す

                    string stp = (string)(e.ToolTipText);

                    e.Graphics.DrawString(stp, font, Brushes.Brown, rect);
                }
            }
        }

        ///<summary>
        ///ポインタでListViewをなぞる時
        ///</summary>
        private void DF_ListView_MouseMove(Object sender, MouseEventArgs e)
        {
            // The sender is cast to a ListView, so this handler must stay attached to list views
            // only.
            if (sToolTipDisplay == "DISPLAY")
            {
                System.Windows.Forms.ListView listView = (System.Windows.Forms.ListView)sender;
                ListViewItem lstViewitem = listView.GetItemAt(e.X, e.Y);

                Point ToolPoint;
                ToolPoint = new Point();

                // The tooltip is shown only when the pointer moves onto a different item from the
                // one stored in currentItem. That field starts as a fresh item, so the first
                // hovered row always shows.
                if (lstViewitem != null && lstViewitem != currentItem)
                {
                    currentItem = lstViewitem;
                    Point point = e.Location;
                    // The tip is placed 20 pixels right and 15 pixels below the pointer, in list
                    // coordinates.
                    ToolPoint.X = point.X + 20;
                    ToolPoint.Y = e.Location.Y + 15;
                    lvTp.Show(lstViewitem.ToolTipText, listView, ToolPoint);
                }
            }
        }

        ///<summary>
        ///ListViewからポインタが離れた時の処理
        ///</summary>
        private void DF_ListView_MouseLeave(Object sender, EventArgs e)
        {
            // Hiding happens only in DISPLAY mode, which is the only mode where MouseMove shows
            // the tip.
            if (sToolTipDisplay == "DISPLAY")
            {
                System.Windows.Forms.ListView listView = (System.Windows.Forms.ListView)sender;

                lvTp.Hide(listView);
            }
        }


        private void DF_ListView_ColumnClick(Object o, ColumnClickEventArgs e)
        {
        }



        //フォーム運用長さ変更処理***********************************************************************************
        /// <summary>
        /// ウインドウサイズに応じてボタンの位置を変える処理。
        /// </summary>
        public void DF_FormSize_Adjust(int fmHeight)
        {
            // Moves the logo right by the width change, moves the small picture down by the height
            // change, moves the back button by both, and widens the list. Example: growth of 50 by
            // 30 shifts the back button from (681, 635) to (731, 665). The change is measured from
            // the fields FormSize_Changed and Form_Activated set.
            Point pos;                          //コントロールの位置設定用  
            pos = new Point();

            int iwidthChange = iFormWidthCurrent - iFormWidthInitial;      //本来の横幅と現在の横幅の差
            int iheightChange = iFormHeightCurrent - iFormHeightInitial;    //本来の縦幅と現在の縦幅の差

            //融通の良い位置に来るようにコントロールの位置を変える
            pos.X = pictureBoxDFLogo.Location.X;
            pos.Y = pictureBoxDFLogo.Location.Y;
            pos.X = pos.X + iwidthChange;             //横幅は右の位置だけ移動
            pictureBoxDFLogo.Location = pos;

            pos.X = pictureBoxDF.Location.X;
            pos.Y = pictureBoxDF.Location.Y;
            pos.Y = pos.Y + iheightChange;             //高さは下の位置だけ移動
            pictureBoxDF.Location = pos;

            pos.X = buttonBack.Location.X;
            pos.Y = buttonBack.Location.Y;
            pos.X = pos.X + iwidthChange;             //横幅は右の位置だけ移動
            pos.Y = pos.Y + iheightChange;             //高さは下の位置だけ移動
            buttonBack.Location = pos;

            listView.Width = listView.Width + iwidthChange;

            //当画面では右のリストビューが最長のコントロールとして扱うこととする***************
            listView.Height = fmHeight - iContainerHeightDifference;     //二つのコントロールの縦の長さの差しかげんを決めて、それで上下のウィンドウの長さを決めると良い

        }

        /// <summary>
        /// The menu is rebuilt on every opening. Its item texts must match the strings that
        /// DF_ListView_ContextMenueClicked compares against, or a click does nothing.
        /// </summary>
        private void DF_ListView_OpenContextMenue(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {

            //コンテキストメニューを右クリックしたときに表示されるもの
            DFContextMenuStrip.Items.Clear();

            // Thumbnail rows have no keyword entry because they carry no CSV data here.
            if (sOperation == "THUMBNAIL")
            {
                DFContextMenuStrip.Items.Add("[DF] 　プロパティの表示");        //プロパティの表示
                DFContextMenuStrip.Items.Add("-");
                DFContextMenuStrip.Items.Add("メニューを閉じる");                  //メニューを閉じる
            }
            else
            {
                DFContextMenuStrip.Items.Add("[DF] 　キーワード・説明文の表示");        //キーワード・説明文の表示
                DFContextMenuStrip.Items.Add("[DF] 　プロパティの表示");        //プロパティの表示
                DFContextMenuStrip.Items.Add("-");
                DFContextMenuStrip.Items.Add("メニューを閉じる");                  //メニューを閉じる
            }
            // Leaves the opening to go ahead, even with the items just added.
            e.Cancel = false;
        }

        /// <summary>
        /// メニューをクリックした時に実行する処理。
        /// </summary>  
        private void DF_ListView_ContextMenueClicked(System.Object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // The folder field is overwritten with the result of dataFile.DF_Remove_LastDollorSign
            // on every menu click.
            sFolderNameFull = dataFile.DF_Remove_LastDollorSign(sFolderNameFull);

            // Built from the last clicked row; with no earlier click, sFileNameSelected is empty
            // and the path is the folder plus a backslash.
            string sFileNameFull = sFolderNameFull + @"\" + sFileNameSelected;

            DFContextMenuStrip.Close();

            // Only an existing file opens a dialog; the close item and the separator match no
            // branch and only close the menu.
            if (File.Exists(sFileNameFull))
            {
                // ToString of a ToolStripItem returns its text, which is compared with the exact
                // strings added in the opening handler.
                if (e.ClickedItem.ToString() == "[DF] 　キーワード・説明文の表示")
                {
                    FormDF_KeywordDisplay FormDF_KeywordDisplay = new FormDF_KeywordDisplay(sFileNameFull, "");
                    FormDF_KeywordDisplay.ShowDialog();
                }
                else if (e.ClickedItem.ToString() == "[DF] 　プロパティの表示")  //"プロパティの表示"
                {
                    FormDF_FileProperty FormDF_FileProperty = new FormDF_FileProperty(sFileNameFull, sRuleNameFull);
                    FormDF_FileProperty.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Also fires from the constructor when it checks the box in MIGRATION mode.
        /// </summary>
        private void DF_CheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;

            if (checkBox.Checked)
            {
                sToolTipDisplay = "DISPLAY";
            }
            else
            {
                sToolTipDisplay = "NONE";
            }

            // Rebuilds the columns and clears the rows, then refills them, so the tooltip text
            // follows the new setting.
            this.DF_DisplayFile_ColumnHeader();

            if(sOperation == "THUMBNAIL")
                this.DF_DisplayFile_EntryThumbnail();
            else
                this.DF_DisplayFile_Entry();
        }



        //フォームの大きさに合わせてリスト表示コントロールの大きさを変える
        private void FormSize_Changed(Object sender, System.EventArgs e)
        {
            // Records the current size for DF_FormSize_Adjust and grows the list by the same
            // amount as the form. Example: a baseline form height of 715 with list height 518,
            // resized to 815, gives a list height of 618.
            System.Windows.Forms.Form form = (System.Windows.Forms.Form)sender;
            iFormWidthCurrent = form.Width;
            iFormHeightCurrent = form.Height;

            // This depends on Form_Activated having set the baseline fields; before that they are
            // zero, and the sum uses the form's full current size.
            listView.Width = iFormWidthCurrent - iFormWidthInitial + iContainerWidthInitial;
            listView.Height = iFormHeightCurrent - iFormHeightInitial + iContainerHeightInitial;
        }


        //フォームがアクティブになった時の処理
        private void Form_Activated(object sender, System.EventArgs e)
        {
            // Each activation takes the current form and list sizes as the new baseline, so later
            // resizes are measured from the last activation, not from the first display.
            System.Windows.Forms.Form form = (System.Windows.Forms.Form)sender;

            iFormWidthInitial = form.Width;      //Form の初期値を設定する
            iFormHeightInitial = form.Height;

            iContainerWidthInitial = listView.Width;
            iContainerHeightInitial = listView.Height;
        }

        //フォーム運用長さ変更処理***********************************************************************************


        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which holds the context menu, before the base form
            // disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DF_FileSearch.FormDF_Migration_FileList));
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.listView = new System.Windows.Forms.ListView();
            this.buttonBack = new System.Windows.Forms.Button();
            this.textBoxCurrent = new System.Windows.Forms.TextBox();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkBoxTTDisplay = new System.Windows.Forms.CheckBox();
            this.labelDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;    //アンダーバーを入れないと型が違うと言われる
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(632, 6);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
            this.pictureBoxDFLogo.TabIndex = 44;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // listView
            // 
            this.listView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listView.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.listView.FullRowSelect = true;
            this.listView.HoverSelection = true;
            this.listView.Location = new System.Drawing.Point(39, 96);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(686, 518);
            this.listView.TabIndex = 72;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.Click += new System.EventHandler(this.DF_ListView_Clicked);
            this.listView.DoubleClick += new System.EventHandler(this.DF_ListView_Clicked);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(681, 635);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 30);
            this.buttonBack.TabIndex = 73;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // textBoxCurrent
            // 
            this.textBoxCurrent.BackColor = System.Drawing.Color.White;
            this.textBoxCurrent.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCurrent.ForeColor = System.Drawing.Color.Navy;
            this.textBoxCurrent.Location = new System.Drawing.Point(39, 63);
            this.textBoxCurrent.Multiline = true;
            this.textBoxCurrent.Name = "textBoxCurrent";
            this.textBoxCurrent.Size = new System.Drawing.Size(686, 30);
            this.textBoxCurrent.TabIndex = 74;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelect.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSelect.ForeColor = System.Drawing.Color.Black;
            this.buttonSelect.Location = new System.Drawing.Point(600, 635);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 30);
            this.buttonSelect.TabIndex = 75;
            this.buttonSelect.Text = "選択";
            this.buttonSelect.UseVisualStyleBackColor = false;
            this.buttonSelect.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.Location = new System.Drawing.Point(12, 639);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 116;
            this.pictureBoxDF.TabStop = false;
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_ListView_OpenContextMenue);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ListView_ContextMenueClicked);
            // 
            // checkBoxTTDisplay
            // 
            this.checkBoxTTDisplay.AutoSize = true;
            this.checkBoxTTDisplay.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxTTDisplay.ForeColor = System.Drawing.Color.Black;
            this.checkBoxTTDisplay.Location = new System.Drawing.Point(39, 41);
            this.checkBoxTTDisplay.Name = "checkBoxTTDisplay";
            this.checkBoxTTDisplay.Size = new System.Drawing.Size(123, 18);
            this.checkBoxTTDisplay.TabIndex = 234;
            this.checkBoxTTDisplay.Text = "付加情報の自動表示";
            this.checkBoxTTDisplay.UseVisualStyleBackColor = true;
            this.checkBoxTTDisplay.CheckedChanged += new System.EventHandler(this.DF_CheckBox_CheckedChanged);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(12, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 350;
            this.labelDescription.Text = "・　";
            // 
            // FormDF_Migration_FileList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(768, 676);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.checkBoxTTDisplay);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.textBoxCurrent);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDF_Migration_FileList";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー　";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.SizeChanged += new System.EventHandler(this.FormSize_Changed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
