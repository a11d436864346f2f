#region

using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

#endregion

//*******************************************************//
//****  V4_FormDF_FileSearch3_FileConnect_List.cs   ****//
//*******************************************************//
namespace DF_FileSearch
{
    /// <summary>
    /// V4_FormDF_FileSearch3_FileConnect_List 関連ファイルのリストの作成
    /// (the file counterpart of V5_FormDF_ImageSearch3_ImageConnect_List)
    /// </summary>
    public partial class V4_FormDF_FileSearch3_FileConnect_List : Form
    {
        /// <summary>
        /// Ten link slots, the FileConnect0 to FileConnect9 columns of the file's record.
        /// </summary>
        private const int iFileConnectNumMax = 10; // 関連ファイルの最大数

        private DFDataFile dataFile = new DFDataFile();
        private SystemIconsImageList sysIcons = new SystemIconsImageList();
        private string sOperation = "NONE";
        private string sRuleTopFolderNameFull = "";
        private string sFileNameTarget = "";
        private string sSelectedFileNameFull = "";
        /// <summary>
        /// Linked file paths, packed to the front; empty slots hold "".
        /// </summary>
        public string[] sFileListSelected = new string[iFileConnectNumMax];
        /// <summary>
        /// Set once the link list has changed in this dialog.
        /// </summary>
        public bool bFileConnectEdit = false;
        public string sBackCheck = "NONE";

        /// <summary>
        /// V4_FormDF_FileSearch3_FileConnect_List 関連ファイルのリストの作成
        /// </summary>
        public V4_FormDF_FileSearch3_FileConnect_List(string operation, string binderName,
            string ruleTopFolderName, string fileName, string[] fileList, int fileCount, string option)
        {
            InitializeComponent();
            labelDescription.Text = "・　関連ファイルの一覧です。（マウス右クリックでメニュが開きます。）";
            sOperation = operation;
            sRuleTopFolderNameFull = ruleTopFolderName;
            sFileNameTarget = fileName;
            labelRuleName.Text = "[バインダー名] : " + binderName;
            labelFileName.Text = "[ファイル名] : " + fileName;
            buttonFileConnect.Visible = false;
            listView.SmallImageList = sysIcons.SmallIconsImageList;
            this.StartPosition = FormStartPosition.CenterScreen;
            // The caller passes all ten slots as read from the record (fileCount of them filled);
            // empty or unread (null) slots are left out and the rest packed to the front. The
            // option argument ("NONE") is not used.
            int num = 0;
            for (int i = 0; i < iFileConnectNumMax; i++)
            {
                sFileListSelected[i] = "";
            }
            for (int i = 0; i < iFileConnectNumMax && i < fileList.Length; i++)
            {
                if (!string.IsNullOrEmpty(fileList[i]))
                {
                    sFileListSelected[num++] = fileList[i];
                }
            }
            DF_Display_ConnectedFiles(sFileListSelected, num);
            buttonBack.Select();
        }

        /// <summary>
        /// Replaces the list with the linked files: name, folder and last update of each.
        /// </summary>
        public void DF_Display_ConnectedFiles(string[] fileList, int fileCount)
        {
            listView.Items.Clear();
            for (int i = 0; i < fileCount; i++)
            {
                if (fileList[i].Length > 0)
                {
                    ListViewItem lvi = new ListViewItem(Path.GetFileName(fileList[i]));
                    lvi.ImageIndex = sysIcons.GetIconIndex(fileList[i]);
                    lvi.SubItems.Add(Path.GetDirectoryName(fileList[i]));
                    lvi.SubItems.Add(File.Exists(fileList[i]) ? File.GetLastWriteTime(fileList[i]).ToString() : "");
                    lvi.Tag = fileList[i];
                    listView.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// コンテキストメニューの作成
        /// </summary>
        private void DF_ListView_OpenContextMenu(object sender, CancelEventArgs e)
        {
            DFContextMenuStrip.Items.Clear();
            DFContextMenuStrip.Items.Add("ファイルを開く");
            DFContextMenuStrip.Items.Add("-");
            DFContextMenuStrip.Items.Add("　付加情報の表示");
            DFContextMenuStrip.Items.Add("　プロパティ");
            DFContextMenuStrip.Items.Add("-");
            // Only EDIT offers removing a link.
            if (sOperation == "EDIT")
            {
                DFContextMenuStrip.Items.Add("　関連ファイルから取り消し");
                DFContextMenuStrip.Items.Add("-");
            }
            DFContextMenuStrip.Items.Add("メニューを閉じる");
            e.Cancel = false;
        }

        /// <summary>
        /// コンテキストメニューの項目ごとの動作
        /// </summary>
        private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DFContextMenuStrip.Close();
            DF_Set_SelectedFileName();
            // Removing a link does not need the file, so a link to a file that is gone can still
            // be dropped. Every other item needs the file.
            if (e.ClickedItem.ToString() == "　関連ファイルから取り消し")
            {
                DF_FileConnect_DeleteFromList();
            }
            else if (e.ClickedItem.ToString() == "メニューを閉じる")
            {
            }
            else if (File.Exists(sSelectedFileNameFull))
            {
                if (e.ClickedItem.ToString() == "ファイルを開く")
                {
                    DF_FileOpen(sSelectedFileNameFull);
                }
                else if (e.ClickedItem.ToString() == "　付加情報の表示")
                {
                    V5_FormDF_IndexEdit formDfIndexEdit = new V5_FormDF_IndexEdit("Display", Path.GetFileName(sSelectedFileNameFull));
                    dataFile.Send_FileInformationToIndexEditor(formDfIndexEdit, sSelectedFileNameFull, "", sRuleTopFolderNameFull);
                    formDfIndexEdit.ShowDialog();
                }
                else if (e.ClickedItem.ToString() == "　プロパティ")
                {
                    FormDF_FileProperty formDfFileProperty = new FormDF_FileProperty(sSelectedFileNameFull, sRuleTopFolderNameFull);
                    formDfFileProperty.ShowDialog();
                }
            }
            else
            {
                FormDF_Message frmDFM = new FormDF_Message("ファイルエラー", "・　選択されたファイルは存在しません。", "MESSAGE");
                frmDFM.ShowDialog();
            }
        }

        /// <summary>
        /// ダブルクリックでファイルを開く
        /// </summary>
        private void DF_ListView_DoubleClicked(object sender, EventArgs e)
        {
            DF_Set_SelectedFileName();
            if (File.Exists(sSelectedFileNameFull))
            {
                DF_FileOpen(sSelectedFileNameFull);
            }
        }

        private void DF_Set_SelectedFileName()
        {
            sSelectedFileNameFull = "";
            foreach (ListViewItem lvi in listView.SelectedItems)
            {
                sSelectedFileNameFull = lvi.Tag.ToString();
                break;
            }
        }

        /// <summary>
        /// Opens the file with the program the system has for it; a failure is ignored, as in
        /// the file window.
        /// </summary>
        private void DF_FileOpen(string fileName)
        {
            Process p = new Process();
            p.StartInfo.FileName = fileName;
            try
            {
                p.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Blanks the slot of each selected file, packs the rest to the front and shows the list
        /// again with the update button.
        /// </summary>
        public void DF_FileConnect_DeleteFromList()
        {
            foreach (ListViewItem lvi in listView.SelectedItems)
            {
                for (int j = 0; j < iFileConnectNumMax; j++)
                {
                    if (sFileListSelected[j] == lvi.Tag.ToString())
                    {
                        sFileListSelected[j] = "";
                        break;
                    }
                }
            }
            int num = 0;
            for (int i = 0; i < iFileConnectNumMax; i++) // 取り消されたファイルの空欄を詰める
            {
                if (sFileListSelected[i].Length > 0)
                {
                    sFileListSelected[num++] = sFileListSelected[i];
                }
            }
            for (int i = num; i < iFileConnectNumMax; i++)
            {
                sFileListSelected[i] = "";
            }
            DF_Display_ConnectedFiles(sFileListSelected, num);
            buttonFileConnect.Visible = true;
            bFileConnectEdit = true;
        }

        /// <summary>
        /// DF ディスプレイボタン（関連ファイルリストの更新、戻る）
        /// </summary>
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button ButtonSelected = (Button)sender;
            if (ButtonSelected == buttonFileConnect)
            {
                // The file window does not write the list back after this dialog, so EDIT saves
                // the ten slots to the target file's record here.
                sBackCheck = "UPDATE";
                if (sOperation == "EDIT")
                {
                    dataFile.DF_FileConnect_UpdateSQLite(sFileNameTarget, sFileListSelected);
                }
                this.Close();
            }
            else if (ButtonSelected == buttonBack)
            {
                this.Close();
            }
        }
    }
}
