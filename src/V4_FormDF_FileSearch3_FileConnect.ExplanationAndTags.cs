/*
 * Handles the file list's mouse tooltip, explanation and tag edits on selected files, copying
 * selected files to the clipboard, and fully expanding tree nodes. These methods work through
 * shared form fields. lvCurrentItem tracks the row whose tooltip is showing. sSelectedFullFileName
 * carries a file name into the explanation dialog. sFileListSelected with iFileSelectedNum lists
 * the selected files that explanation and tag changes are written to.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3_FileConnect : System.Windows.Forms.Form
    {
        //-------------------------------------------------------------
        // ListView ツールチップ（付加情報の自動表示）
        //-------------------------------------------------------------

        /// <summary>
        /// Shows the DF record of the row under the pointer as a tooltip, once per row. The text
        /// comes from DF_ListView2_ReadSQLiteFile, which reads the row held in lvCurrentItem.
        /// </summary>
        private void DF_ListView2_MouseMove(object sender, MouseEventArgs e)
        {
            // The tooltip works only while sToolTipDisplay is "DISPLAY" and the checkbox is
            // ticked; otherwise moves do nothing and lvCurrentItem keeps its last row.
            if (sToolTipDisplay == "DISPLAY" && checkBoxTTDisplay.Checked)
            {
                ListViewItem lvItem = listView.GetItemAt(e.X, e.Y);
                // Over empty space the row is forgotten, so returning to the same row shows its
                // tooltip again.
                if (lvItem == null)
                {
                    lvCurrentItem = null;
                    lvTp.Hide(listView);
                }
                else if (lvItem != lvCurrentItem)
                {
                    lvCurrentItem = lvItem;
                    // The tooltip sits below and to the right of the pointer, e.g. a pointer at
                    // (100, 40) puts it at (120, 55).
                    lvToolTipPoint.X = e.Location.X + 20;
                    lvToolTipPoint.Y = e.Location.Y + 15;
                    if (DF_ListView2_ReadSQLiteFile())
                    {
                        lvTp.Show(lvToolTipText, listView, lvToolTipPoint);
                    }
                    else
                    {
                        // When the read fails, any earlier tooltip is hidden; lvCurrentItem
                        // already holds this row, so it is not read again until the pointer moves
                        // to another row.
                        lvTp.Hide(listView);
                    }
                }
            }
        }

        private void DF_ListView2_MouseLeave(object sender, EventArgs e)
        {
            lvCurrentItem = null;
            lvTp.Hide(listView);
        }

        private void DF_ListView2_MouseEnter(object sender, EventArgs e)
        {
            // The first row under the pointer after entering shows its tooltip again.
            lvCurrentItem = null;
        }

        //-------------------------------------------------------------
        // 説明文の編集
        //-------------------------------------------------------------
        public string DF_ListView_Explanation(string fileName, string operation)
        {
            // Saved in a shared field so DF_ListView_ExplanationAll can later open the dialog with
            // this name; the result is read after the modal dialog closes.
            sSelectedFullFileName = fileName;
            FormDF_CSVEdit2 formDfCSVEdit = new FormDF_CSVEdit2(fileName, operation, sBinderURL);
            formDfCSVEdit.ShowDialog();
            return formDfCSVEdit.sExplanationText;
        }

        /// <summary>
        /// The text is entered once and added to the explanation of every selected file, after a
        /// blank line, or stored alone when that explanation was empty.
        /// </summary>
        public void DF_ListView_ExplanationAll()
        {
            // The dialog opens only once, with the name last stored by DF_ListView_Explanation,
            // and its text is then written to every selected file.
            string sText = DF_ListView_Explanation(sSelectedFullFileName, "Multiple");
            for (int i = 0; i < iFileSelectedNum; i++)
            {
                // Files whose record cannot be read are skipped and keep their explanation.
                if (dataFile.DF_SQLDataFile_ReadRecord(sFileListSelected[i]) == true)
                {
                    string explanation = dataFile.sSQLiteDataList[iSQLitePositionExplanation];
                    if (explanation.Length > 0)
                    {
                        // E.g. an old text "A" and new text "B" give "A\r\n\r\nB".
                        explanation = explanation + "\r\n\r\n" + sText;
                    }
                    else
                    {
                        explanation = sText;
                    }
                    string directory = Path.GetDirectoryName(sFileListSelected[i]);
                    dataFile.DF_SQLDataFile_UpdateARecord("", directory, sFileListSelected[i], "Explanation", explanation);
                }
            }
        }

        //-------------------------------------------------------------
        // コピー・切り取りの対象ファイル
        //-------------------------------------------------------------
        public void DF_ListView_RetrieveSelectedFiles(string operation)
        {
            ListView.SelectedListViewItemCollection items = listView.SelectedItems;

            StringCollection strFileCopy = new StringCollection();
            // Set to the selection count first, then overwritten below with the number of file
            // rows actually stored.
            iCopyAndPasteLen = items.Count;

            // Kept rows are packed to the front of sCopyAndPasteFileName, column 0 holding the
            // name and column 1 the folder.
            int index = 0;
            string sTempAddress = "";
            foreach (ListViewItem item in items)
            {
                // Cabinet, binder and folder rows are skipped; sub-item 1 is the file name and
                // sub-item 6 its folder.
                if (!item.SubItems[2].Text.Contains("Cabinet") && !item.SubItems[2].Text.Contains("Binder") && !item.SubItems[2].Text.Contains("Folder"))
                {
                    sCopyAndPasteFileName[index, 0] = item.SubItems[1].Text;
                    sCopyAndPasteFileName[index, 1] = item.SubItems[6].Text;

                    sTempAddress = item.SubItems[6].Text + "\\" + item.SubItems[1].Text;
                    strFileCopy.Add(sTempAddress);
                    index++;
                }
            }
            // E.g. three selected rows of which one is a folder leave 2.
            iCopyAndPasteLen = index;
            // Full paths go to the clipboard as a file drop list, replacing what it held before.
            Clipboard.SetFileDropList(strFileCopy);
        }

        //-------------------------------------------------------------
        // 選択された複数のファイルへタグを追加
        //-------------------------------------------------------------
        public void DF_Tag_AddNewTag_ToMutipleImages(string tagText)
        {
            // Each selected file gets the same tag through the "WRITE" mode of the tag store.
            for (int i = 0; i < iFileSelectedNum; i++)
            {
                dataFile.DF_TAG_ReadWriteSQLiteFile(sFileListSelected[i], "WRITE", tagText);
            }
        }

        //-------------------------------------------------------------
        // 指定されたフォルダ以下をすべて展開
        //-------------------------------------------------------------
        private void DF_TreeView_ExpandNodeOriginal()
        {
            // The selected node opens one level; each node in tnSelectedNodes opens with all its
            // descendants.
            if (treeViewCabinetBinder.SelectedNode != null)
            {
                treeViewCabinetBinder.SelectedNode.Expand();
            }
            if (tnSelectedNodes != null)
            {
                foreach (TreeNode childNode in tnSelectedNodes)
                {
                    childNode.Expand();
                    DF_TreeView_ExpandChildNodes(childNode, 0);
                }
            }
        }

        /// <summary>
        /// Depth-first recursion expanding every descendant; level is passed on unchanged.
        /// </summary>
        public void DF_TreeView_ExpandChildNodes(TreeNode parentNode, int level)
        {
            foreach (TreeNode childNode in parentNode.Nodes)
            {
                childNode.Expand();
                DF_TreeView_ExpandChildNodes(childNode, level);
            }
        }
    }
}
