/*
 * Lets the user edit the folder tree below a binder's top folder. The constructor stores the
 * folder and binder name and calls DF_TreeView_Create. That method asks DFDataFile for a flat list
 * of subfolders and nests the rows by level into a TreeView whose node Tags hold full paths. Each
 * button works on the selected node: it creates a folder inside it, renames it within its parent,
 * or deletes it after confirmation. The root node can receive new folders but cannot be renamed or
 * deleted. Any successful change sets sCompleted and rebuilds the tree.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// 「バインダー」のフォルダ階層の編集（フォルダの作成、名前の変更、削除）。
    /// 何か変更した場合 sCompleted は "COMPLETED"。
    /// </summary>
    public partial class FormDF_FolderManage : Form
    {
        /// <summary>
        /// Once set to "COMPLETED" it is never reset, so it reports whether any change happened
        /// while the dialog was open.
        /// </summary>
        public string sCompleted = "NON";

        /// <summary>
        /// Here it only sizes the node array, at 8 × 4 = 32 slots, one per level.
        /// </summary>
        private const int iFolderLayerMaxNum = 8;

        private string sTopFolderFull = "";
        private string sBinderName = "";

        private DFDataFile dataFile = new DFDataFile();

        public FormDF_FolderManage(string folderName, string binderName)
        {
            InitializeComponent();

            sTopFolderFull = folderName;
            sBinderName = binderName;

            labelBinderName.Text = "「バインダー」\u3000：\u3000" + sBinderName;
            labelMessage.Text = "";

            DF_TreeView_Create();
        }

        /// <summary>
        /// 「バインダー」のフォルダ構成をツリーに表示する（各ノードの Tag はフォルダのフルパス）
        /// </summary>
        public void DF_TreeView_Create()
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();

            TreeNode root = new TreeNode(sTopFolderFull);
            root.Tag = sTopFolderFull;
            treeView.Nodes.Add(root);

            // DFDataFile lists the subfolders (without .dfconf, .DFThumbnail, .DFCSVFolder) as rows
            // of level, parent, name and full path, parent first.
            TreeNode[] nodes = new TreeNode[iFolderLayerMaxNum * 4];
            // Rows of level 1 are attached under the root.
            nodes[0] = root;
            // Clears the previous listing and the counters before walking the folders again, so
            // each rebuild starts from an empty list on the same DFDataFile instance.
            dataFile.Reset_TreeViewData();
            dataFile.iIndex = 0;
            dataFile.iStep = 0;
            dataFile.CreateSubFolderStructure(sTopFolderFull);
            try
            {
                // iIndex is the number of rows filled, and row 0 is not turned into a node.
                for (int k = 1; k < dataFile.iIndex; k++)
                {
                    int iLevel = Convert.ToInt32(dataFile.fArray[k, 0]);
                    TreeNode node = new TreeNode(dataFile.fArray[k, 2]);
                    node.Tag = dataFile.fArray[k, 3];
                    // nodes[iLevel] keeps the latest node seen at each level, so a row hangs under
                    // the most recent node one level up. For example, with rows A (level 1), A1
                    // (level 2) and B (level 1), A1 goes under A and B goes under the root. This
                    // works only because parents come before their children.
                    nodes[iLevel - 1].Nodes.Add(node);
                    nodes[iLevel] = node;
                }
            }
            catch
            {
            }

            // If a row fails, for example a level that is not a number, the rows added before it
            // stay in the tree.
            treeView.ExpandAll();
            treeView.EndUpdate();
            treeView.SelectedNode = root;
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button bt = (Button)sender;
            // The previous message is cleared on every click.
            labelMessage.Text = "";

            if (bt == buttonBack)
            {
                this.Close();
                return;
            }

            TreeNode selectedNode = treeView.SelectedNode;
            // Every action except closing needs a selected node with a path in its Tag.
            if (selectedNode == null || selectedNode.Tag == null)
            {
                labelMessage.Text = "・\u3000フォルダを選択してください。";
                return;
            }
            string sFolderSelected = selectedNode.Tag.ToString();

            if (bt == buttonNewFolder)
            {
                // The new folder is made inside the selected one.
                FormDF_KeywordNewNameInput fInput = new FormDF_KeywordNewNameInput("FOLDER", "");
                fInput.ShowDialog();
                // Proceeds only when the input form reports check and the name passes DFDataFile's
                // file-name check.
                if (fInput.check && dataFile.DF_Check_InvalidFileName(fInput.sNewName))
                {
                    // For example, selecting "D:\\bind\\a" and entering "b" creates
                    // "D:\\bind\\a\\b".
                    string sNewFolder = sFolderSelected + "\\" + fInput.sNewName;
                    if (Directory.Exists(sNewFolder))
                    {
                        labelMessage.Text = "・\u3000すでに同じ名前のフォルダが存在します。（" + fInput.sNewName + "）";
                    }
                    else
                    {
                        try
                        {
                            Directory.CreateDirectory(sNewFolder);
                            sCompleted = "COMPLETED";
                        }
                        catch (Exception ex)
                        {
                            labelMessage.Text = ex.Message;
                        }
                        // The tree is rebuilt even after a failed create, and the error text stays
                        // in labelMessage.
                        DF_TreeView_Create();
                    }
                }
            }
            else if (selectedNode == treeView.Nodes[0])
            {
                // The binder's own folder is neither renamed nor deleted here.
                labelMessage.Text = "・\u3000「バインダー」のフォルダは変更できません。";
            }
            else if (bt == buttonRename)
            {
                FormDF_KeywordNewNameInput fInput = new FormDF_KeywordNewNameInput("FOLDER", selectedNode.Text);
                fInput.ShowDialog();
                if (fInput.check && dataFile.DF_Check_InvalidFileName(fInput.sNewName))
                {
                    // The new name replaces only the last part of the path. For example,
                    // "D:\\bind\\a" renamed to "c" becomes "D:\\bind\\c".
                    string sNewFolder = Path.GetDirectoryName(sFolderSelected) + "\\" + fInput.sNewName;
                    if (Directory.Exists(sNewFolder))
                    {
                        labelMessage.Text = "・\u3000すでに同じ名前のフォルダが存在します。（" + fInput.sNewName + "）";
                    }
                    else
                    {
                        try
                        {
                            Directory.Move(sFolderSelected, sNewFolder);
                            sCompleted = "COMPLETED";
                        }
                        catch (Exception ex)
                        {
                            labelMessage.Text = ex.Message;
                        }
                        DF_TreeView_Create();
                    }
                }
            }
            else if (bt == buttonDelete)
            {
                // The folder is deleted only when the confirmation form returns bReturnValue true.
                FormDF_Message fMessage = new FormDF_Message("フォルダの削除", "・\u3000選択されたフォルダを削除しますか？", "FILEDELETE", sFolderSelected);
                fMessage.ShowDialog();
                if (fMessage.bReturnValue)
                {
                    // Only a folder without files is removed (its .DFCSVFolder and .DFThumbnail go with it).
                    if (dataFile.DF_Delete_BinderSubFolder(sFolderSelected))
                    {
                        sCompleted = "COMPLETED";
                        // The tree is rebuilt only after a successful delete. A refused delete
                        // leaves the tree as it is and shows a message.
                        DF_TreeView_Create();
                    }
                    else
                    {
                        labelMessage.Text = "・\u3000ファイルが保存されているフォルダは削除できません。";
                    }
                }
            }
        }
    }
}
