/*
 * Builds a cabinet/binder tree from the depth-ordered rows of fArray and handles clicks on it.
 * DF_Reset_TreeViewCabinetBinderArray empties the rows and sets iIndex to zero.
 * TreeViewCabinetBinder_Display turns rows 1 to iIndex-1 into nodes under a root node for
 * sTopFolderFull. A click either stores a node's Tag path in sBinderURL or, for a node with no
 * Tag, switches the displayed folder.
 */
using System;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V5_FormDF_ImageSearch3 : System.Windows.Forms.Form
    {
        private void TreeViewCabinetBinder_Display()
        { 
            // With iIndex at zero, as after a reset, the tree is left as it was.
            if (iIndex > 0)
            {
                treeViewCabinetBinder.Nodes.Clear();
                treeViewCabinetBinder.Visible = true;
                treeViewCabinetBinder.BringToFront();

                System.Windows.Forms.TreeNode nx = new System.Windows.Forms.TreeNode();
                nx.Text = sTopFolderFull;
                nx.Tag = sTopFolderFull;
                // nodes keeps the latest node seen at each depth, with slot 0 holding the root, so
                // depths must stay below 100.
                System.Windows.Forms.TreeNode[] nodes = new System.Windows.Forms.TreeNode[100];
                int iInc = 0;
                nodes[0] = nx;
                treeViewCabinetBinder.Nodes.Add(nx);
                iInc++;
	 
                // Row 0 is skipped. Each row gives its depth in column 0 and its name in column 2.
                // Rows must come in depth-first order so that the parent at depth d-1 is already
                // set.
                for (int i = 1; i < iIndex; i++)
                {
                    int d = Convert.ToInt32(fArray[i,0]);
                    System.Windows.Forms.TreeNode bx = new System.Windows.Forms.TreeNode();
                    bx.Text = fArray[i,2];
                    bx.ImageIndex = 0;
                    if (d > 0)
                    {
                        string path = "";
                        for (int r = 1; r < d; r++)
                        {
                            // The Tag is the root plus the names at depths 1 to d-1. With root
                            // "C:\A", rows X (depth 1) then Y (depth 2) give Y the Tag "C:\A\X\Y".
                            path = path + nodes[r].Text + "\\";
                        }
                        bx.Tag = sTopFolderFull + "\\" + path + bx.Text;
                        nodes[d - 1].Nodes.Add(bx);
                        nodes[d] = bx;
                    } 
                    else
                    {
                        // Depth-0 rows get the root path as their Tag but are never added to the
                        // tree.
                        bx.Tag = sTopFolderFull;
                    }
                    iInc++;
                }
                treeViewCabinetBinder.ExpandAll();
            }
        }

        private void DF_NodeSelected_CabinetBinder(object sender, TreeNodeMouseClickEventArgs e)
        {
            sBinderURL = "";
            // sBinderURL was cleared just above, so a right click leaves it empty.
            if (e.Button == MouseButtons.Right)
            { 
            }
            else if (e.Node.Tag == null)
            {
                // フォルダ・ツリー（MIGRATION／FAX）: ノードに Tag はなく、選んだフォルダの写真を表示する
                sTopFolderFull = e.Node.FullPath.Contains(sTopURLBase) ? e.Node.FullPath : sTopURLBase + "\\" + e.Node.FullPath;
                sBaseFolderName[0] = sTopFolderFull;
                labelFolderName.Text = sTopFolderFull;
                DF_Update_DisplayArea();
            }
            else
            {
                sBinderURL = e.Node.Tag.ToString().Trim();
            }
        }

        private void DF_Reset_TreeViewCabinetBinderArray()
        {
            for (int i = 0; i < iNodeNumMax; i++)
            { 
                for (int j = 0; j < 4; j++)
                {
                    fArray[i, j] = "";
                }
            }
            // Resetting iIndex to zero makes the next TreeViewCabinetBinder_Display call do
            // nothing.
            iIndex = 0;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
