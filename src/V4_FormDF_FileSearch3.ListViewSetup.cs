/*
 * Sets up and drives the form's file list view and the pieces around it. It reads the base folder
 * from the ini settings, turns iOperationType into extension mask fields that DFCheckFileExtension
 * reads, loads the icon list shared by trees and menus, and switches between the simple and full
 * layouts. File rows enter the list through DF_ListView_DisplayFileList, which puts a folder row
 * before each change of folder; DF_ListView2_MouseMove reads the hovered row's cells back into
 * fields that the context menu, the rename box and DF_SelectedFiles_Move then use. The folder tree
 * is filled recursively from sTopFolderFull, and a cabinet colour search fills flowLayoutPanel
 * with thumbnails whose selection is later gathered for mail sending. State lives in form fields
 * shared with the rest of the class, so masks must be set before extensions are checked, and a row
 * must be hovered or selected before the menu and move actions read it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3 : Form
    {
//		--------------------------------------------------------------------------------------------------
//		DFFileSearch.ini　file から　指定のフォルダ名を読み取る
//		--------------------------------------------------------------------------------------------------
        private void DFReadIniFile()
        {
            // Each call overwrites sBaseFolderName_Original and slot 0 of sBaseFolderName; the
            // other slots of the array are left as they are.
            ReadIni DFReadIni = new ReadIni();

            // The startup folder is also where DF_Install_ImageList looks for its Resources
            // images.
            sExecFolderName = System.Windows.Forms.Application.StartupPath;
            // The value read from the ini file becomes both the original base folder and slot 0 of
            // the five-slot base folder array.
            sBaseFolderName_Original = DFReadIni.ReadInitFile(iSQLitePositionUserName);
            sBaseFolderName[0] = sBaseFolderName_Original;

            // An empty selection falls back to the folder read from the ini file.
            if (sFolderBrowserSelected.Length == 0)
            {
                // sFolderBrowserSelected must not be null on entry, because its Length is read
                // above; a non-empty earlier choice is kept and not replaced by the ini value.
                sFolderBrowserSelected = sBaseFolderName_Original;
            }
        }

//		--------------------------------------------------------------------------------------------------
//		ボタンのツールチップを設定する
//		--------------------------------------------------------------------------------------------------
        public void DF_Set_ToolTip()
        {
            // ShowAlways lets the tooltip appear even when the form is not the active window.
            DF_ToolTip.ShowAlways = true;
            // Only buttonSetupFile gets a tooltip here; its text is a fixed two-line string split
            // by CRLF.
            DF_ToolTip.SetToolTip(this.buttonSetupFile, "詳細な検索設定が必要な場合、このボタンを選択し\r\n「検索詳細設定」画面を表示してください。");
        }

//		--------------------------------------------------------------------------------------------------
//		FileType の　Flag をセットします
//		--------------------------------------------------------------------------------------------------
        public void FormDF_SetFileTypeMasks()
        {
            // Case 0 and the default turn several types on at once; cases 2 to 4 each set a single
            // flag, and case 1 sets none.
            switch (iOperationType)
            {
                // Case 0 also sets bFileTypeAll, and while that flag is true DFCheckFileExtension
                // returns false for every extension; FX and CSV are switched off in this case.
                case 0:
                    bFileTypeWord = true;
                    bFileTypeExcel = true;
                    bFileTypePowerPoint = true;
                    bFileTypeImage = true;
                    bFileTypePDF = true;
                    bFileTypeFX = false;
                    bFileTypeCSV = false;
                    bFileTypeHTML = true;
                    bFileTypeAll = true;
                    break;
                // Cases 2 to 4 only turn one flag on and clear none, so flags left true by an
                // earlier call or by their field defaults stay in force; for example, case 2 after
                // case 0 still leaves Word enabled.
                case 2:
                    bFileTypeExcel = true;
                    break;
                case 3:
                    bFileTypePowerPoint = true;
                    break;
                case 4:
                    bFileTypeWord = true;
                    break;
                case 1:
                    break;
                // The default branch leaves bFileTypeHTML, bFileTypePDF and bFileTypeAll as they
                // are, and it is the only branch that turns FX on.
                default:
                    bFileTypeWord = true;
                    bFileTypeExcel = true;
                    bFileTypePowerPoint = true;
                    bFileTypeImage = true;
                    bFileTypeFX = true;
                    bFileTypeCSV = false;
                    break;
            }

            // Every mask is rewritten from its flag on each call. This includes Exe, Dll and DF,
            // which the switch above never sets, so those follow whatever their flags already
            // hold. DF has no case in DF_SetFileTypeMask, so it changes nothing there.
            DF_SetFileTypeMask(DF_FileType.Word, bFileTypeWord);
            DF_SetFileTypeMask(DF_FileType.Excel, bFileTypeExcel);
            DF_SetFileTypeMask(DF_FileType.PowerPoint, bFileTypePowerPoint);
            DF_SetFileTypeMask(DF_FileType.Image, bFileTypeImage);
            DF_SetFileTypeMask(DF_FileType.HTML, bFileTypeHTML);
            DF_SetFileTypeMask(DF_FileType.PDF, bFileTypePDF);
            DF_SetFileTypeMask(DF_FileType.FX, bFileTypeFX);
            DF_SetFileTypeMask(DF_FileType.CSV, bFileTypeCSV);
            DF_SetFileTypeMask(DF_FileType.Exe, bFileTypeExe);
            DF_SetFileTypeMask(DF_FileType.Dll, bFileTypeDll);
            DF_SetFileTypeMask(DF_FileType.DF, bFileTypeDF);
        }

//		--------------------------------------------------------------------------------------------------
//		Fileタイプマスク operation
//		--------------------------------------------------------------------------------------------------
        private void DF_SetFileTypeMask(DF_FileType fileType, bool OnOff)
        {
            // An enabled type writes its lower-case extensions, without the dot, into fixed
            // fields, and a disabled type blanks them to "". DFCheckFileExtension compares against
            // these fields directly. "rtf" is written into separate fields by the Word, Image and
            // HTML groups, so it stays in the match while any one of the three is on.
            switch (fileType)
            {
                case DF_FileType.Word:
                    sExtensionWord1 = OnOff ? "doc" : "";
                    sExtensionWord2 = OnOff ? "docx" : "";
                    sExtensionWord3 = OnOff ? "docm" : "";
                    sExtensionWord4 = OnOff ? "dot" : "";
                    sExtensionWord5 = OnOff ? "dotx" : "";
                    sExtensionWord6 = OnOff ? "dotm" : "";
                    sExtensionWord7 = OnOff ? "txt" : "";
                    sExtensionWord8 = OnOff ? "rtf" : "";
                    break;
                case DF_FileType.Excel:
                    sExtensionExcel1 = OnOff ? "xls" : "";
                    sExtensionExcel2 = OnOff ? "xlsx" : "";
                    sExtensionExcel3 = OnOff ? "xlsm" : "";
                    sExtensionExcel4 = OnOff ? "xlt" : "";
                    sExtensionExcel5 = OnOff ? "xltx" : "";
                    sExtensionExcel6 = OnOff ? "xltm" : "";
                    break;
                case DF_FileType.PowerPoint:
                    sExtensionPP1 = OnOff ? "ppt" : "";
                    sExtensionPP2 = OnOff ? "pptx" : "";
                    sExtensionPP3 = OnOff ? "pptm" : "";
                    sExtensionPP4 = OnOff ? "pot" : "";
                    sExtensionPP5 = OnOff ? "potx" : "";
                    sExtensionPP6 = OnOff ? "potm" : "";
                    sExtensionPP7 = OnOff ? "pps" : "";
                    sExtensionPP8 = OnOff ? "ppsx" : "";
                    sExtensionPP9 = OnOff ? "ppsm" : "";
                    break;
                case DF_FileType.Image:
                    sExtensionImage1 = OnOff ? "tif" : "";
                    sExtensionImage2 = OnOff ? "jpg" : "";
                    sExtensionImage3 = OnOff ? "bmp" : "";
                    sExtensionImage4 = OnOff ? "ico" : "";
                    sExtensionImage5 = OnOff ? "gif" : "";
                    sExtensionImage6 = OnOff ? "png" : "";
                    sExtensionImage7 = OnOff ? "wmf" : "";
                    sExtensionImage8 = OnOff ? "rtf" : "";
                    break;
                case DF_FileType.PDF:
                    sExtensionPDF = OnOff ? "pdf" : "";
                    break;
                case DF_FileType.CSV:
                    sExtensionCSV = OnOff ? "csv" : "";
                    break;
                case DF_FileType.HTML:
                    sExtensionHTML1 = OnOff ? "htm" : "";
                    sExtensionHTML2 = OnOff ? "html" : "";
                    sExtensionHTML3 = OnOff ? "xml" : "";
                    sExtensionHTML4 = OnOff ? "xps" : "";
                    sExtensionHTML5 = OnOff ? "mht" : "";
                    sExtensionHTML6 = OnOff ? "mhtml" : "";
                    sExtensionHTML7 = OnOff ? "rtf" : "";
                    break;
                case DF_FileType.Exe:
                    sExtensionEXE = OnOff ? "exe" : "";
                    break;
                case DF_FileType.Dll:
                    sExtensionDll = OnOff ? "dll" : "";
                    break;
                case DF_FileType.FX:
                    sExtensionFX = OnOff ? "xdw" : "";
                    break;
                // AllType changes only the flag and no extension field; DF and any other value
                // fall through without effect.
                case DF_FileType.AllType:
                    bFileTypeAll = OnOff;
                    break;
                default:
                    break;
            }
        }

//		--------------------------------------------------------------------------------------------------
//		ImageListの　初期化
//		--------------------------------------------------------------------------------------------------
        public void DF_Install_ImageList()
        {
            // Every image added below is scaled to 19 by 19 pixels, whatever its own size.
            DFImageList.ImageSize = new Size(19, 19);

            // StartupPath has no trailing separator, which is why each entry below begins with a
            // backslash.
            sExecFolderName = Application.StartupPath;
            // Images are added only if their file exists, so a missing file shifts the index of
            // every image after it. Tree nodes and menu items pick images by index.
            string[] sImageFiles = new string[] {
                @"\Resources\CheckMark-20x20.jpg",
                @"\Resources\FileWhite16x16.bmp",
                @"\Resources\Folder16x16.bmp",
                @"\Resources\FileColor1W-255-0-0-16x16.bmp",
                @"\Resources\FileColor2W-255-192-255-16x16.bmp",
                @"\Resources\FileColor3W-0-255-255-16x16.bmp",
                @"\Resources\FileColor4W-0-192-0-16x16.bmp",
                @"\Resources\FileColor5W-100-100-255-16x16.bmp",
                @"\Resources\FileColor6W-White-16x16.bmp",
                @"\Resources\Cabinet-16x16.jpg",
                @"\Resources\Binder-30x22-All.jpg",
                @"\Resources\PlazaLogo-8-16x16.bmp",
                @"\Resources\Folder-Win10.ico",
                @"\Resources\DFColor4.jpg",
                @"\Resources\DF-Email2.jpg",
                @"\Resources\DF-FolderExpand2.jpg",
                @"\Resources\DF-FolderClose.jpg",
                @"\Resources\DF-Update19.jpg",
                @"\Resources\DF-IndexData2.jpg" };
            foreach (string sImageFile in sImageFiles)
            {
                // A missing file is skipped without any error or message, and the images after it
                // move up one index.
                if (File.Exists(sExecFolderName + sImageFile))
                {
                    // Image.FromFile keeps each file open for as long as the image is held in the
                    // list.
                    DFImageList.Images.Add(Image.FromFile(sExecFolderName + sImageFile));
                }
            }
            // One list serves both trees and the three menus, so an index means the same icon in
            // each of them.
            treeViewCabinetBinder.ImageList = DFImageList;
            treeViewCabinetBinder2.ImageList = DFImageList;
            DFContextMenuStrip.ImageList = DFImageList;
            DFContextMenuStripTree.ImageList = DFImageList;
            DFContextMenuStripImage.ImageList = DFImageList;
        }

//		--------------------------------------------------------------------------------------------------
//		表示モードの切替え
//		--------------------------------------------------------------------------------------------------
        public void DF_Start_Simple(string operation)
        {
            // Only "STARTSIMPLE" and "STARTFULL" change anything.
            if (operation == "STARTSIMPLE")
            {
                // Simple mode hides the tree, the list and the search controls and leaves only the
                // start label visible. progressBar and buttonColorSelection keep their current
                // visibility here, while full mode sets both of them visible.
                labelMessageStart.Visible = true;
                treeViewCabinetBinder.Visible = false;
                listView.Visible = false;
                buttonSetupFile.Visible = false;
                labelMessage.Visible = false;
                checkBoxTTDisplay.Visible = false;
                comboBoxDisplayOrder.Visible = false;
            }
            else if (operation == "STARTFULL")
            {
                labelMessageStart.Visible = false;
                treeViewCabinetBinder.Visible = true;
                listView.Visible = true;
                buttonSetupFile.Visible = true;
                progressBar.Visible = true;
                labelMessage.Visible = true;
                buttonColorSelection.Visible = true;
                checkBoxTTDisplay.Visible = true;
                comboBoxDisplayOrder.Visible = true;
            }
        }

//		--------------------------------------------------------------------------------------------------
//		ListView の列
//		--------------------------------------------------------------------------------------------------
        private void DF_ListView_ColumnClicked(object sender, ColumnClickEventArgs e)
        {
        }

        private void DF_ListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            if (e.Header != this.columnHeader1 ||
                e.Header != this.columnHeader2 ||
                e.Header != this.columnHeader3 ||
                e.Header != this.columnHeader4 ||
                e.Header != this.columnHeader5)
            {
                e.DrawDefault = true;
            }
            else
            {
                e.DrawBackground();
                Rectangle bounds = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                e.Graphics.DrawImage(SystemIcons.Information.ToBitmap(), bounds);
            }
        }

        private void DF_ListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // Column headers are always drawn by the system; this event is only raised when the
            // list is owner-drawn.
            e.DrawDefault = true;
        }

        /// <summary>
        /// Adds a file row, after a folder row whenever the file's folder differs from the one in
        /// the previous call. Slots: name, size, migration date, update date, colour, folder,
        /// binder URL.
        /// </summary>
        public void DF_ListView_DisplayFileList(string fName, string color, string size, string migrationDateTime, string updateDateTime, string binderURL, int iconIndex)
        {
            // For "C:\B\sub\a.docx" this gives "C:\B\sub", and the folder row is keyed on that
            // value.
            string sFolderName = System.IO.Path.GetDirectoryName(fName);
            // A null binderURL becomes "", so the last cell of both row kinds always holds a
            // string.
            if (binderURL == null)
            {
                binderURL = "";
            }
            // sFolderNamePrevious persists between calls, so consecutive files in one folder share
            // one folder row, and files must arrive grouped by folder for each folder to appear
            // once. A new listing whose first file is in the folder shown last gets no folder row
            // unless that field is cleared first.
            if (sFolderName != sFolderNamePrevious && sFolderName.Length > 0)
            {
                // The folder row keeps the eight-cell layout of a file row, so cell 6 (folder) and
                // cell 7 (binder URL) mean the same in both. Its cell 1 holds the folder's last
                // path segment, cell 2 the word "Folder" and cell 3 the full folder path.
                ListViewItem sLvi = new ListViewItem("Folder", 0);
                sLvi.Font = new Font("Meiryo UI", 8, FontStyle.Regular);
                sLvi.ImageIndex = sysIcons.GetIconIndex(binderURL);
                string sBinderName = System.IO.Path.GetFileName(sFolderName);
                // The first cell gets a single space in place of the constructor's "Folder" text,
                // so only the icon shows there.
                sLvi.Text = " ";
                sLvi.SubItems.Add(sBinderName);
                sLvi.SubItems.Add("Folder");
                sLvi.SubItems.Add(sFolderName);
                sLvi.SubItems.Add("");
                sLvi.SubItems.Add("");
                sLvi.SubItems.Add(sFolderName);
                sLvi.SubItems.Add(binderURL);
                // Grey is applied to cells 1 to 4 only; cell 0 and the cells after 4 keep the
                // default background.
                sLvi.SubItems[1].BackColor = Color.FromArgb(240, 240, 240);
                sLvi.SubItems[2].BackColor = Color.FromArgb(240, 240, 240);
                sLvi.SubItems[3].BackColor = Color.FromArgb(240, 240, 240);
                sLvi.SubItems[4].BackColor = Color.FromArgb(240, 240, 240);
                listView.Items.Add(sLvi);
                // iListViewAddedNum counts folder rows and file rows alike, so it is not the
                // number of files.
                iListViewAddedNum += 1;
                sFolderNamePrevious = sFolderName;
            }
            // Cell 0 stays empty and carries only the icon and the colour tint below; the visible
            // data starts at cell 1.
            ListViewItem lvi = new ListViewItem("", 0);
            lvi.ImageIndex = iconIndex;
            try
            {
                lvi.SubItems.Add(System.IO.Path.GetFileName(fName));
                lvi.SubItems.Add(size);
                lvi.SubItems.Add(migrationDateTime);
                lvi.SubItems.Add(updateDateTime);
                lvi.SubItems.Add(color);
                lvi.SubItems.Add(sFolderName);
                lvi.SubItems.Add(binderURL);
                // "", "0", "DFColor0" and any unknown colour give white; DFColor1 to DFColor5 tint
                // the first cell.
                if (color == "DFColor1")
                {
                    lvi.SubItems[0].BackColor = Color.Red;
                }
                else if (color == "DFColor2")
                {
                    lvi.SubItems[0].BackColor = Color.Pink;
                }
                else if (color == "DFColor3")
                {
                    lvi.SubItems[0].BackColor = Color.Cyan;
                }
                else if (color == "DFColor4")
                {
                    lvi.SubItems[0].BackColor = Color.FromArgb(0, 192, 0);
                }
                else if (color == "DFColor5")
                {
                    lvi.SubItems[0].BackColor = Color.FromArgb(100, 100, 255);
                }
                else
                {
                    lvi.SubItems[0].BackColor = Color.White;
                }
            }
            catch
            {
                // The fallback still fills the folder and binder URL cells, so mouse and menu code
                // that reads them by index finds the row's folder.
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("");
                lvi.SubItems.Add("color");
                lvi.SubItems.Add(sFolderName);
                lvi.SubItems.Add(binderURL);
            }
            // The row and the counter are added after either branch, so each call adds exactly one
            // file row.
            listView.Items.Add(lvi);
            iListViewAddedNum += 1;
        }

        /// <summary>
        /// Redisplays the list of the current binder or cabinet.
        /// </summary>
        public void DF_ListView_UpdateDisplay()
        {
            // Any value other than "Cabinet", including null or "", shows the binder list.
            if (sCabinetBinderSelection == "Binder")
            {
                Display_FileList();
            }
            else if (sCabinetBinderSelection == "Cabinet")
            {
                Display_FileListCabinet();
            }
            else
            {
                Display_FileList();
            }
        }

//		--------------------------------------------------------------------------------------------------
//		ListView 上のマウス（名前変更用の位置、カラー、付加情報の表示）
//		--------------------------------------------------------------------------------------------------
        private void DF_ListView2_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is shown again for the first row under the mouse after re-entering.
            lvToolTipText = "";
        }

        private void DF_ListView2_MouseLeave(object sender, EventArgs e)
        {
            // Hides the row tooltip that DF_ListView2_MouseMove showed when the pointer leaves the
            // list.
            lvTp.Hide(listView);
        }

        /// <summary>
        /// Records the row under the mouse: its name cell (where the rename box is placed), its
        /// full file name and colour, which the context menu acts on.
        /// </summary>
        private void DF_ListView2_MouseMove(object sender, MouseEventArgs e)
        {
            // GetItemAt returns null over empty space below the last row; the fields set for the
            // previous row then stay as they were.
            ListViewItem item = listView.GetItemAt(e.X, e.Y);
            if (item == null)
            {
                return;
            }
            // Any failure in this block leaves the fields partly updated and shows no tooltip.
            try
            {
                lvCurrentItem = item;
                iItemCurrentIndex = item.Index;
                // The bounds of cell 1 of this row are kept so the rename box can be laid over the
                // name.
                Rectangle rectName = item.SubItems[1].Bounds;
                iListTextLeft = rectName.Left;
                iListTextTop = rectName.Top;
                iListTextLen = rectName.Width;
                // The full name is the cell-6 folder, after DF_Remove_LastDollorSign, joined to
                // the cell-1 name with a backslash. The context menu and DF_SelectedFiles_Move use
                // this value when nothing is selected.
                sFileNameFullMouseEnter = dataFile.DF_Remove_LastDollorSign(item.SubItems[6].Text) + "\\" + item.SubItems[1].Text;
                // For a folder row cell 5 is empty, so the recorded colour is "".
                sColorMouseEnter = item.SubItems[5].Text;

                // Tooltips appear only when sToolTipDisplay is exactly "DISPLAY"; the row fields
                // above are updated either way.
                if (sToolTipDisplay == "DISPLAY")
                {
                    string sText = ToolTip_CreateText(sFileNameFullMouseEnter);
                    // Shown once per row, not on every move over the same row.
                    if (sText != lvToolTipText)
                    {
                        lvToolTipText = sText;
                        // The tooltip is placed 20 pixels right of and below the pointer, so it
                        // does not sit under the cursor.
                        lvToolTipPoint = new Point(e.X + 20, e.Y + 20);
                        lvTp.Show(lvToolTipText, listView, lvToolTipPoint);
                    }
                }
            }
            catch
            {
            }
        }

//		--------------------------------------------------------------------------------------------------
//		ListView の右クリックメニュー
//		--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Rebuilds the menu every time it opens; its entries are the ones DF_ContextMenu_ItemClicked
        /// handles. Nothing is rebuilt when no binder or cabinet is shown.
        /// </summary>
        private void DF_ListView_OpenContextMenu(object sender, CancelEventArgs e)
        {
            // The selected-file list is rebuilt each time the menu opens, even when the menu items
            // are then left as they were.
            DF_SelectedFileList_Create();

            // With no top folder, the menu keeps the items from its last opening and e.Cancel is
            // left untouched.
            if (sTopFolderFull != null && sTopFolderFull.Length > 0)
            {
                // Items are cleared and added again because the set depends on sOperation and
                // sAccessCategory, which can change between openings.
                DFContextMenuStrip.Items.Clear();
                // MIGRATION and OLD-FILE get a shorter menu with no rename, copy, move, delete or
                // edit entries.
                if (sOperation == "MIGRATION" || sOperation == "OLD-FILE")
                {
                    DFContextMenuStrip.Items.Add("ファイルを開く");
                    DFContextMenuStrip.Items.Add("ファイルをメモ帳で開く");
                    DFContextMenuStrip.Items.Add("-");
                    DFContextMenuStrip.Items.Add("[DF] 　キーワード・説明文・タグの表示");
                    DFContextMenuStrip.Items.Add("[DF] 　プロパティ");
                    DFContextMenuStrip.Items.Add("-");
                    // The binder entry is offered only for MIGRATION, and only when the access
                    // category is RuleOwner or NoRule.
                    if (sOperation == "MIGRATION" && (sAccessCategory == "RuleOwner" || sAccessCategory == "NoRule"))
                    {
                        DFContextMenuStrip.Items.Add("　[DF] 　インテリジェント・バインダー");
                        DFContextMenuStrip.Items.Add("-");
                    }
                    if (sOperation == "OLD-FILE")
                    {
                        DFContextMenuStrip.Items.Add("[DF] 　保管庫へ移すリストから除外");
                        DFContextMenuStrip.Items.Add("-");
                    }
                    DFContextMenuStrip.Items.Add("メニューを閉じる");
                }
                else
                {
                    // Each "-" entry still takes an index in Items, so the click handler and the
                    // image indices below depend on this exact order. Inserting an entry shifts
                    // every index after it.
                    DFContextMenuStrip.Items.Add("ファイルを開く");
                    DFContextMenuStrip.Items.Add("ファイルをメモ帳で開く");
                    DFContextMenuStrip.Items.Add("-");
                    DFContextMenuStrip.Items.Add("　名前の変更");
                    DFContextMenuStrip.Items.Add("　名前を付けて保存");
                    DFContextMenuStrip.Items.Add("　コピー（他の「バインダー・フォルダ」へ）");
                    DFContextMenuStrip.Items.Add("　コピー（クリップボードへ）");
                    DFContextMenuStrip.Items.Add("　移動（他の「バインダー・フォルダ」へ）");
                    DFContextMenuStrip.Items.Add("　削除");
                    DFContextMenuStrip.Items.Add("-");
                    DFContextMenuStrip.Items.Add("付加情報の表示");
                    DFContextMenuStrip.Items.Add("[DF] 　キーワード・説明文・タグの表示");
                    DFContextMenuStrip.Items.Add("[DF] 　プロパティ");
                    DFContextMenuStrip.Items.Add("関連ファイルの追加");
                    DFContextMenuStrip.Items.Add("関連ファイルの表示");
                    DFContextMenuStrip.Items.Add("-");
                    DFContextMenuStrip.Items.Add("　カラーコードの編集");
                    DFContextMenuStrip.Items.Add("　キーワード（単体）の編集");
                    DFContextMenuStrip.Items.Add("　キーワード（連結）の編集");
                    DFContextMenuStrip.Items.Add("　タグの編集");
                    DFContextMenuStrip.Items.Add("　説明文の編集");
                    DFContextMenuStrip.Items.Add("-");
                    DFContextMenuStrip.Items.Add("添付ファイルとして送信");
                    DFContextMenuStrip.Items.Add("-");
                    DFContextMenuStrip.Items.Add("メニューを閉じる");
                    // Index 10 is the extra information item and 16 the colour code item, as in
                    // the image menu.
                    DFContextMenuStrip.Items[10].ImageIndex = 18;
                    // With all resource images present, index 18 set above is DF-IndexData2.jpg
                    // and 13 here is DFColor4.jpg; a missing resource file shifts both.
                    DFContextMenuStrip.Items[16].ImageIndex = 13;
                }
                // Setting Cancel to false lets the rebuilt menu open.
                e.Cancel = false;
            }
        }

//		--------------------------------------------------------------------------------------------------
//		拡張子
//		--------------------------------------------------------------------------------------------------
        /// <summary>
        /// True when the lower-cased extension matches an enabled type mask or a user-entered
        /// extension. When bFileTypeAll is set, this always returns false.
        /// </summary>
        public bool DFCheckFileExtension(string extension)
        {
            // The starting value false is what is returned when nothing below matches.
            bool blnRet = false;
            // Every mask field holds a lower-case string, so the input is lower-cased first:
            // "DOCX" becomes "docx" and matches sExtensionWord2 while Word is on. The extension is
            // expected without its dot, and a null argument throws here.
            extension = extension.ToLower();

            // bFileTypeAll is tested first, so it takes precedence over both the masks and the
            // user-entered list.
            if (bFileTypeAll)
            {
                blnRet = false;
            }
            else if (extension == sExtensionWord1 || extension == sExtensionWord2 ||
                extension == sExtensionWord3 || extension == sExtensionWord4 ||
                extension == sExtensionWord5 || extension == sExtensionWord6 ||
                extension == sExtensionWord7 || extension == sExtensionWord8
                || extension == sExtensionExcel1 || extension == sExtensionExcel2 ||
                extension == sExtensionExcel3 || extension == sExtensionExcel4 ||
                extension == sExtensionExcel5 || extension == sExtensionExcel6
                || extension == sExtensionPP1 || extension == sExtensionPP2 ||
                extension == sExtensionPP3 || extension == sExtensionPP4 ||
                extension == sExtensionPP5 || extension == sExtensionPP6 ||
                extension == sExtensionPP7 || extension == sExtensionPP8 ||
                extension == sExtensionPP9
                || extension == sExtensionImage1 || extension == sExtensionImage2 ||
                extension == sExtensionImage3 || extension == sExtensionImage4 ||
                extension == sExtensionImage5 || extension == sExtensionImage6 ||
                extension == sExtensionImage7 || extension == sExtensionImage8
                || extension == sExtensionPDF || extension == sExtensionCSV ||
                extension == sExtensionHTML1 || extension == sExtensionHTML2 ||
                extension == sExtensionHTML3 || extension == sExtensionHTML4 ||
                extension == sExtensionHTML5 || extension == sExtensionHTML6 ||
                extension == sExtensionHTML7 || extension == sExtensionEXE ||
                extension == sExtensionDll || extension == sExtensionFX)
            {
                blnRet = true;
            }
            else if (iSearchFileTypeInputNum > 0)
            {
                // User-entered extensions are checked only when no mask matched. Each entry is
                // lower-cased before the comparison, and the loop runs to the end even after a
                // match.
                for (int i = 0; i < iSearchFileTypeInputNum; i++)
                {
                    if (sSearchFileTypeInput[i].ToLower() == extension)
                    {
                        blnRet = true;
                    }
                }
            }
            return blnRet;
        }

        /// <summary>
        /// Splits the whole path at every '.'. Mode 1 returns the text after the last dot, or ""
        /// when there is none; mode 0 returns the text just before the last dot.
        /// </summary>
        public static string DFGetFileExtension(string sFullFileName, int iNameOrExtension)
        {
            string sExtensionStr = "";
            char[] delimiterChars = { '.' };
            // The split runs over the whole path, not just the file name. "C:\B\a.b.txt" gives
            // "C:\B\a", "b" and "txt", so mode 1 returns "txt" and mode 0 returns "b".
            string[] tokenStr = sFullFileName.Split(delimiterChars);
            int iIndex = 0;

            // The loop only counts the tokens and leaves the last one in sExtensionStr.
            foreach (string strVal in tokenStr)
            {
                sExtensionStr = strVal;
                iIndex++;
            }
            // With no dot there is a single token, so the extension is "".
            if (iIndex < 2)
            {
                sExtensionStr = "";
            }

            // Any mode other than 0 behaves like mode 1.
            if (iNameOrExtension == 0)
            {
                if (iIndex < 2)
                {
                    // Without a dot, mode 0 returns the whole input unchanged.
                    return tokenStr[0];
                }
                return tokenStr[iIndex - 2];
            }
            return sExtensionStr;
        }

        /// <summary>
        /// Whether the file's extension is accepted for the current iOperationType: type 0 the
        /// openable list, 2 spreadsheets, 3 presentations, 4 documents; type 1 never.
        /// </summary>
        private bool DF_FileAccessCheck(string fName)
        {
            // The extension comes from DFGetFileExtension in mode 1, so it has no dot and may be
            // in mixed case.
            string sExtension = DFGetFileExtension(fName, 1);
            string[] sExtentionCheck;

            switch (iOperationType)
            {
                // These lists are separate from the type masks. For example, "log" is accepted
                // here but has no mask field, while exe, dll and xdw have mask fields but are not
                // accepted here.
                case 0:
                    sExtentionCheck = new string[] {"doc","docx","docm","dot","dotx","dotm","txt","log","xls","xlsx","xlsm","xlt","xltx","xltm",
                        "ppt","pptx","pptm","pot","potx","potm","pps","ppsx","ppsm",
                        "bmp", "jpg", "tif", "ico", "gif", "png", "wmf", "rtf",
                        "pdf", "csv", "xml", "htm", "html", "xps", "mht", "mhtml"};
                    break;
                case 2:
                    sExtentionCheck = new string[] { "xls", "xlsx", "xlsm", "xlt", "xltx", "xltm" };
                    break;
                case 3:
                    sExtentionCheck = new string[] { "ppt", "pptx", "pptm", "pot", "potx", "potm", "pps", "ppsx", "ppsm" };
                    break;
                case 4:
                    sExtentionCheck = new string[] { "doc", "docx", "docm", "dot", "dotx", "dotm", "txt", "log", "rtf" };
                    break;
                default:
                    // Type 1 and any other value get a list holding only "", and the Length check
                    // below keeps "" from matching, so they return false.
                    sExtentionCheck = new string[] { "" };	// No Target File
                    break;
            }

            if (sExtension.Length > 0)
            {
                for (int i = 0; i < sExtentionCheck.Length; i++)
                {
                    // Only the file's extension is lower-cased, because the lists are already
                    // lower-case. For example, "Report.XLSX" under type 2 gives "xlsx" and returns
                    // true.
                    if (sExtension.ToLower() == sExtentionCheck[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Opens the file (type 0) or, for the Office modes 2 to 4, hands "file$topfolder" back to
        /// the caller on standard output and closes when the extension is accepted.
        /// </summary>
        private void DF_FileOpenCommandLine(string fileName)
        {
            // The file and the top folder are joined with "$": "C:\B\a.xlsx" with "C:\B" gives
            // "C:\B\a.xlsx$C:\B".
            string sFullFileNameTopDelimited = fileName + "$" + sTopFolderFull;

            if (iOperationType == 0)
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = fileName;

                // Only extensions that DF_FileAccessCheck accepts for type 0 are started; anything
                // else gets a warning box.
                if (DF_FileAccessCheck(fileName))
                {
                    try
                    {
                        // Start failures are swallowed, so the user sees nothing when the file
                        // cannot be opened.
                        p.Start();
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    MessageBox.Show(" [ DF ]  このファイルは D.F. から開けることはできません。", " [DF] Warning ");
                }
                // Type 0 returns here and never reaches the output branch below.
                return;
            }
            if (iOperationType >= 2 && iOperationType <= 4)
            {
                // In modes 2 to 4 a rejected extension does nothing: there is no message and the
                // form stays open. Type 1 and values above 4 also do nothing.
                if (DF_FileAccessCheck(fileName))
                {
                    // The line is written before Close, so the caller receives it before the form
                    // goes away.
                    Console.WriteLine(sFullFileNameTopDelimited);
                    this.Close();
                }
            }
        }

//		--------------------------------------------------------------------------------------------------
//		フォルダ・ツリー
//		--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Builds the folder tree under the root node of treeViewCabinetBinder2 from sTopFolderFull,
        /// at most twelve levels deep, leaving out the program's own folders and reparse points.
        /// Every error is swallowed.
        /// </summary>
        public void DF_Read_TopFolder2(string operation)
        {
            try
            {
                // DoEvents and the 1 ms sleep let pending paint and input messages run before the
                // directory scan blocks the UI thread.
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);

                // The bar runs from 0 to 100, moves one step per added folder and wraps back to 0,
                // so it shows activity, not a fraction done.
                progressBar.Minimum = 0;
                progressBar.Maximum = 100;
                progressBar.Value = 0;

                if (sTopFolderFull != ".dfconf" && sTopFolderFull != ".DFThumbnail" && sTopFolderFull != ".DFCSVFolder")
                {
                    // The walk starts at level 1 under the first root node. Nodes[0] must exist;
                    // if it does not, the exception is swallowed and the tree stays unchanged.
                    DF_Read_TopFolder2_Level(treeViewCabinetBinder2.Nodes[0], sTopFolderFull, 1);
                }
                // The bar is cleared after the walk whatever value it reached.
                progressBar.Value = 0;
            }
            catch
            {
            }
        }

        private void DF_Read_TopFolder2_Level(TreeNode parentNode, string folderName, int level)
        {
            try
            {
                // GetDirectories can throw on a folder that cannot be read. The catch below then
                // ends the listing of this folder but keeps the nodes already added, and the
                // caller's loop moves on to its next sibling.
                foreach (string d in Directory.GetDirectories(folderName))
                {
                    string sTopFolderName = Path.GetFileName(d);
                    // Folders named .dfconf, .DFThumbnail or .DFCSVFolder are skipped together
                    // with their contents. Reparse points such as junctions and symbolic links are
                    // skipped too, so a link back to an ancestor folder is never walked.
                    if (sTopFolderName != ".dfconf" && sTopFolderName != ".DFThumbnail" && sTopFolderName != ".DFCSVFolder"
                        && (new DirectoryInfo(d).Attributes & FileAttributes.ReparsePoint) == 0)
                    {
                        progressBar.Value = (progressBar.Value < 100) ? progressBar.Value + 1 : 0;
                        TreeNode node = parentNode.Nodes.Add(sTopFolderName);
                        // Image index 0 goes to the parent node, not to the new node.
                        parentNode.ImageIndex = 0;
                        // A call at level 12 still adds its children but does not go deeper: level
                        // 1 adds the top folder's children, and level 12 adds the twelfth and last
                        // level.
                        if (level < 12)
                        {
                            DF_Read_TopFolder2_Level(node, d, level + 1);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Blanks the first iNodeNumMax rows of fArray and resets iIndex, so the next fill starts
        /// at row 0.
        /// </summary>
        private void DF_Reset_TreeViewCabinetBinderArray()
        {
            // fArray must have at least iNodeNumMax rows and four columns; any rows past
            // iNodeNumMax are left as they are.
            for (int i = 0; i < iNodeNumMax; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    this.fArray[i, j] = "";
                }
            }
            this.iIndex = 0;
        }

        /// <summary>
        /// Expands every folder below the nodes in tnSelectedNodes, and the selected node itself.
        /// </summary>
        private void DF_TreeView_ExpandNodeOriginal()
        {
            // BeginUpdate and EndUpdate hold back repainting until every node has been expanded,
            // so the tree redraws once.
            treeViewCabinetBinder.BeginUpdate();
            foreach (TreeNode tn in tnSelectedNodes)
            {
                tn.ExpandAll();
            }
            // SelectedNode must not be null when this runs.
            treeViewCabinetBinder.SelectedNode.Expand();
            treeViewCabinetBinder.EndUpdate();
        }

        /// <summary>
        /// Returns silently when binderURL is not an existing directory. The operation value only
        /// picks the window title.
        /// </summary>
        private void Update_BinderFolder(string operation, string binderName, string binderURL)
        {
            //「バインダー」フォルダの更新//
            if (Directory.Exists(binderURL))
            {
                try
                {
                    // The whole-binder title is the default, so an operation other than "Binder"
                    // or "Folder" gets it as well.
                    string sWinTitle = "「バインダー」の更新　（全体）";
                    string sMessage = "選択された「バインダー」を準備しています・・・";
                    string sAdditionalMsg = "\r\n\r\n（「バインダー」のサイトにより時間がかかる場合があります。）";

                    if (operation == "Binder")
                    {
                        sWinTitle = "「バインダー」の更新　（全体）";
                    }
                    else if (operation == "Folder")
                    {
                        sWinTitle = "「バインダー」の更新　（フォルダ単位）";
                    }

                    FormDF_Message f4_msg = new FormDF_Message(sWinTitle, sMessage, "RULE-REGISTER-BROWSER", sAdditionalMsg);
                    // The message form is shown modeless and gets a chance to paint through
                    // DoEvents and the short sleep before the update blocks the UI thread.
                    f4_msg.Show();
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);

                    // The update runs on the UI thread, and the message form closes only after it
                    // returns.
                    dataFile.DF_SQLDataFile_UpdateRuleFolder(binderName, binderURL);

                    f4_msg.Close();
                }
                catch (Exception)
                {
                    // do not break //
                }
            }
        }

//		--------------------------------------------------------------------------------------------------
//		選択されたファイルの移動・タグ
//		--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Moves the selected files (sFileListSelected) with the move dialog, then redisplays the
        /// list. With no selection, the file under the mouse is moved.
        /// </summary>
        public void DF_SelectedFiles_Move()
        {
            // The count is copied, so the single-file fallback leaves iFileSelectedNum unchanged.
            // It does overwrite slot 0 of sFileListSelected with the hovered file.
            int iNumSelect = iFileSelectedNum;
            if (iNumSelect < 1)
            {
                iNumSelect = 1;
                sFileListSelected[0] = sFileNameFullMouseEnter;
            }
            // Three arrays of equal length go to the move dialog: the files, their thumbnail paths
            // from DF_Convert_FileName, and the rule name for each file's folder.
            string[] sFiles = new string[iNumSelect];
            string[] sThumbnailFiles = new string[iNumSelect];
            string[] sRuleNames = new string[iNumSelect];
            for (int i = 0; i < iNumSelect; i++)
            {
                sFiles[i] = sFileListSelected[i];
                sThumbnailFiles[i] = dataFile.DF_Convert_FileName(sFiles[i], "THUMBNAIL");
                sRuleNames[i] = dataFile.DF_RuleData_GetRuleName(dataFile.DF_RuleData_CheckBelongToRule(Path.GetDirectoryName(sFiles[i])));
            }

            V5_FormDF_FileImageMove fileMove = new V5_FormDF_FileImageMove(iNumSelect, sFiles, sThumbnailFiles, this.sCabinetNameCurrent, sRuleNames);
            // ShowDialog blocks until the move dialog closes; its bStatus then reports the result.
            fileMove.ShowDialog();

            if (!fileMove.bStatus)
            {
                labelMessage.Text = "・　ファイルの移動に失敗しました。";
            }
            else
            {
                labelMessage.Text = "・　ファイルの移動が完了しました。";
                // The list is redisplayed only after a successful move, and
                // DF_ListView_UpdateDisplay picks the binder or cabinet view from
                // sCabinetBinderSelection.
                DF_ListView_UpdateDisplay();
            }
        }

        /// <summary>
        /// Appends tagText to the tag of every selected file.
        /// </summary>
        public void DF_Tag_AddNewTag_ToMutipleImages(string tagText)
        {
            // Only the first iFileSelectedNum entries are used, so a count of 0 writes nothing.
            // Unlike DF_SelectedFiles_Move, there is no fallback to the hovered file.
            for (int i = 0; i < iFileSelectedNum; i++)
            {
                dataFile.DF_TAG_ReadWriteSQLiteFile(sFileListSelected[i], "WRITE", tagText);
            }
        }

//		--------------------------------------------------------------------------------------------------
//		写真のカラー検索（キャビネット）
//		--------------------------------------------------------------------------------------------------
        /// <summary>
        /// DF_Start_SearchOperationColor for every binder of a cabinet: thumbnails of the records
        /// whose colour is in sSearchColorInputRaw.
        /// </summary>
        public void DF_Start_SearchOperationColorCabinet(string cabinetName)
        {
            // The "Color" option tells DF_AttachementImageList_AddToList to read pbColor and
            // iThumbnailNumColor later.
            sDisplayOption = "Color";
            sImageResizeMode = "SearchOperationColor";

            flowLayoutPanel.BringToFront();
            // Clearing the panel removes the previous thumbnails and folder labels before the new
            // ones are added.
            flowLayoutPanel.Controls.Clear();

            // The raw colour text is parsed into sSearchColorInput, which the cabinet query takes
            // next. The query leaves its results in dataFile's colour arrays and in
            // iFileSelectedColorNum.
            DFReadSearchWordColorLine("COLOR", sSearchColorInputRaw);

            dataFile.DF_SQLDataFile_GetRecordWithColorCabinet(cabinetName, sSearchColorInput);
            iThumbnailNumColor = dataFile.iFileSelectedColorNum;

            // A new picture box array sized to the full result count is made only when
            // bScreenSizeChanged is false; otherwise the existing pbColor array is reused.
            if (!bScreenSizeChanged)
            {
                DF_Release_PictureBoxColor();
                iPBListNum = iThumbnailNumColor;
                pbColor = new System.Windows.Forms.PictureBox[iThumbnailNumColor];
            }

            // The cap is applied after the array is sized, so the loop and the arrays below never
            // go past 10000 entries.
            if (iThumbnailNumColor >= 10000)
            {
                iThumbnailNumColor = 10000;
            }

            // Thumbnail size is chosen from listNum by thresholds: below iImageSelectedNumMax the
            // boxes are 80 by 80, and larger lists take their size from the named fields.
            if (listNum < iImageSelectedNumMax)
            {
                iPictureBoxHeight = 80; iPictureBoxWidth = 80;
            }
            else if (listNum < 1000)
            {
                iPictureBoxHeight = iSQLitePositionCreationDate; iPictureBoxWidth = iSQLitePositionCreationDate;
            }
            else if (listNum < 1500)
            {
                iPictureBoxHeight = iSQLitePositionKWSTitle3; iPictureBoxWidth = iSQLitePositionKWSTitle3;
            }
            else
            {
                iPictureBoxHeight = iSQLitePositionKWM4; iPictureBoxWidth = iSQLitePositionKWM4;
            }

            // These four arrays are created again for each search and filled in step with
            // dataFile's results. sDBUpdateDateTime is not created here, so it must already have
            // at least as many slots.
            sFileNameListColorImage = new string[iThumbnailNumColor];
            sDBFileSizeColor = new string[iThumbnailNumColor];
            sDBColorColor = new string[iThumbnailNumColor];
            sDBMigrationDateTimeColor = new string[iThumbnailNumColor];

            // The bar starts at 10 out of count + 10 and gains one per thumbnail, so it ends
            // exactly at its maximum.
            progressBar.Minimum = 0; progressBar.Maximum = iThumbnailNumColor + 10; progressBar.Value = 10;

            // At most one label per result can be needed, so the label array is sized to the
            // result count.
            Label[] lblName = new Label[iThumbnailNumColor];
            int iLabel = 0;
            // A folder label is added each time the folder of a result differs from the previous
            // one; the first folder always gets one, since a cabinet has no top folder.
            string currentFolderName = "";

            for (int i = 0; i < iThumbnailNumColor; i++)
            {
                sFileNameListColorImage[i] = dataFile.sFileNameListColor[i];
                sDBColorColor[i] = dataFile.sColorColor[i];
                sDBFileSizeColor[i] = dataFile.sFileSizeColor[i];
                sDBMigrationDateTimeColor[i] = dataFile.sMigrationDateTimeColor[i];

                // The update time is read from the file system at display time, not from the
                // stored record.
                FileInfo fi = new System.IO.FileInfo(dataFile.sFileNameListColor[i]);
                sDBUpdateDateTime[i] = fi.LastWriteTime.ToString();

                string thumbnailFileName = dataFile.DF_Convert_FileName(dataFile.sFileNameListColor[i], "THUMBNAIL");
                pbColor[i] = new PictureBox();
                // The Bitmap loaded from disk is disposed in finally. The picture box gets a copy
                // made through a GDI bitmap handle, so it does not depend on the disposed Bitmap
                // or keep the thumbnail file open.
                System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(thumbnailFileName);
                try
                {
                    IntPtr hbmp = bmp.GetHbitmap();
                    pbColor[i].Image = System.Drawing.Image.FromHbitmap(hbmp);
                    // DeleteObject frees the handle from GetHbitmap once FromHbitmap has made its
                    // own copy; without it, each thumbnail would hold one GDI handle.
                    DeleteObject(hbmp);
                    pbColor[i].Width = iPictureBoxWidth; pbColor[i].Height = iPictureBoxHeight;
                    pbColor[i].SizeMode = PictureBoxSizeMode.Zoom;
                    // The Tag holds the thumbnail path, which DF_AttachementImageList_AddToList
                    // later converts back to the original file.
                    pbColor[i].Tag = thumbnailFileName;
                    pbColor[i].Cursor = System.Windows.Forms.Cursors.Hand;
                    // AccessibleName holds the result of DF_RuleData_CheckBelongToRule for the
                    // image's folder.
                    pbColor[i].AccessibleName = dataFile.DF_RuleData_CheckBelongToRule(Path.GetDirectoryName(dataFile.sFileNameListColor[i]));

                    string sFolderOfImage = Path.GetDirectoryName(dataFile.sFileNameListColor[i]);
                    if (currentFolderName != sFolderOfImage)
                    {
                        currentFolderName = sFolderOfImage;
                        lblName[iLabel] = new Label();
                        lblName[iLabel].Text = sFolderOfImage;
                        lblName[iLabel].Width = flowLayoutPanel.Width - iSQLitePositionKWM4; lblName[iLabel].Height = iSQLitePositionOriginalFileName;
                        lblName[iLabel].BackColor = Color.FromArgb(240, 240, 240);
                        lblName[iLabel].TextAlign = ContentAlignment.MiddleLeft;
                        lblName[iLabel].ForeColor = Color.Green;
                        lblName[iLabel].Font = new System.Drawing.Font("Meiryo UI", 8.0f, System.Drawing.FontStyle.Bold);
                        flowLayoutPanel.Controls.Add(lblName[iLabel]);
                        iLabel++;
                    }

                    flowLayoutPanel.Controls.Add(pbColor[i]);
                    // A single refresh after the first 201 thumbnails lets part of the result show
                    // while the rest are still loading.
                    if (i == 200) { flowLayoutPanel.Refresh(); }

                    // Handlers are attached to each box separately, and all boxes share the image
                    // context menu.
                    pbColor[i].MouseDoubleClick += new MouseEventHandler(DF_PictureBox_MouseDoubleClick);
                    pbColor[i].MouseClick += new MouseEventHandler(DF_PictureBox_MouseClick);
                    pbColor[i].ContextMenuStrip = DFContextMenuStripImage;
                    pbColor[i].MouseMove += new MouseEventHandler(DF_PictureBox_MouseMove);
                    pbColor[i].MouseEnter += new EventHandler(DF_PictureBox_MouseEnter);
                    pbColor[i].MouseLeave += new EventHandler(DF_PictureBox_MouseLeave);

                    progressBar.Value = progressBar.Value + 1;
                }
                finally { if (bmp != null) { bmp.Dispose(); } }
            }
            // The bar is cleared once every thumbnail has been added.
            progressBar.Value = 0;
        }

//		--------------------------------------------------------------------------------------------------
//		写真を添付ファイルとして送信
//		--------------------------------------------------------------------------------------------------
        /// <summary>
        /// Builds the send list from the selected thumbnails of the current display: originals in
        /// sImageListSelected, thumbnails in sImageListSelectedTM, counted by iImageListSelectedNum.
        /// </summary>
        public void DF_AttachementImageList_AddToList()
        {
            // Which picture box array and count are read depends on sDisplayOption. Any other
            // value leaves the count at 0, so nothing is collected.
            PictureBox[] pbDisplayed = null;
            int iDisplayedNum = 0;
            if (sDisplayOption == "All")
            {
                pbDisplayed = pb;
                iDisplayedNum = iThumbnailNumAll;
            }
            else if (sDisplayOption == "List")
            {
                pbDisplayed = pbList;
                iDisplayedNum = iThumbnailNumSelected;
            }
            else if (sDisplayOption == "Color")
            {
                pbDisplayed = pbColor;
                iDisplayedNum = iThumbnailNumColor;
            }

            // The count is reset first, so each call replaces the previous list instead of adding
            // to it.
            iImageListSelectedNum = 0;
            for (int i = 0; i < iDisplayedNum; i++)
            {
                // A box counts as selected when its Text is "Selected"; the Text property serves
                // here as a marker.
                if (pbDisplayed[i].Text == "Selected")
                {
                    // Both output arrays must have room for every selected box. The original file
                    // name comes from converting the thumbnail path in Tag with
                    // "THUMBNAIL-ORIGINAL".
                    sImageListSelectedTM[iImageListSelectedNum] = pbDisplayed[i].Tag.ToString().Trim();
                    sImageListSelected[iImageListSelectedNum] = dataFile.DF_Convert_FileName(sImageListSelectedTM[iImageListSelectedNum], "THUMBNAIL-ORIGINAL");
                    iImageListSelectedNum += 1;
                }
            }
        }

        /// <summary>
        /// Does nothing unless DF_AttachementImageList_AddToList found at least one selected photo.
        /// </summary>
        public void DF_AttachementImage_PrepareSend()
        {
            if (iImageListSelectedNum > 0)
            {
                // The server dialog returns its choice in sSelection: BACK cancels, OUTLOOK and
                // SMTP open their setup forms, and any other value does nothing.
                V2_FormDF_MailServerSelection serverSelected = new V2_FormDF_MailServerSelection();
                serverSelected.ShowDialog();

                if (serverSelected.sSelection == "BACK")
                {
                    return;
                }
                else if (serverSelected.sSelection == "OUTLOOK")
                {
                    bool bAddressSelection = serverSelected.bAddressSelection;

                    string messsage1 = "添付ファイルの送信";
                    string message2 = "Outlook のデーターを検索します。";
                    string message3 = "データーを準備中です　・・・" + "\r\n" + "\r\n" + "（時間がかかる場合があります。）";

                    // The wait message is shown modeless and painted through DoEvents before the
                    // Outlook setup form is created, which can take time.
                    FormDF_Message sForm3 = new FormDF_Message(messsage1, message2, "RULE-REGISTER-BROWSER", message3);
                    sForm3.Show();
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(1);

                    try
                    {
                        V2_FormDF_MailSetup sForm1 = new V2_FormDF_MailSetup(serverSelected.sSelection, sImageListSelected, sImageListSelectedTM, iImageListSelectedNum, bAddressSelection, sRuleTopFolderNameFull);
                        sForm1.ShowDialog();
                        // The wait form is closed only after the setup dialog has closed.
                        sForm3.Close();
                    }
                    catch
                    {
                        // Any failure while creating or showing the Outlook setup form closes the
                        // wait message, ignores errors from that close, and reports that Outlook
                        // is not set up.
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
                else if (serverSelected.sSelection == "SMTP")
                {
                    bool bAddressSelection = serverSelected.bAddressSelection;

                    // The SMTP path shows no wait message and has no catch, so an exception from
                    // its setup form reaches the caller.
                    V2_FormDF_MailSetupSMTP sForm1 = new V2_FormDF_MailSetupSMTP(serverSelected.sSelection, sImageListSelected, sImageListSelectedTM, iImageListSelectedNum, bAddressSelection, sRuleTopFolderNameFull);
                    sForm1.ShowDialog();
                }
            }
        }
    }
}
