/*
 * Builds a tree of the folders that have a binder. Under one root node it adds a node for each
 * filled row of the Full table and then the ShortCut table. Each node is labelled with the name
 * and folder, tagged with the folder and given the description as its tooltip. Only the
 * RULE-FOLDERLIST operation fills the tree, and 戻る closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// "RULE-FOLDERLIST": 「バインダー」の設定されたフォルダの一覧。作成された「バインダー」の
    /// 一覧（V2_ReadWriteIni100 の DF-Rule100FullConf.ini / DF-Rule100ShortCutConf.ini）を
    /// 名前とフォルダでツリーに表示する。
    /// </summary>
    public class V2_FormDF_TreeViewBrowser : Form
    {
        private IContainer components = null;
        private string sOperation = "";
        private Label labelDescription;
        private TreeView treeViewFolder;
        private Label labelMessage;
        private Button buttonBack;

        public V2_FormDF_TreeViewBrowser(string operation, string folderName, string ruleName)
        {
            this.InitializeComponent();
            this.sOperation = operation;
            this.labelMessage.Text = "";
            // Any other operation leaves the tree empty and keeps the description text set in
            // InitializeComponent.
            if (operation == "RULE-FOLDERLIST")
            {
                this.labelDescription.Text = "・　「バインダー」の設定されたフォルダ一覧";
                DF_Create_TreeViewRuleFolderList();
            }
        }

        private void DF_Create_TreeViewRuleFolderList()
        {
            treeViewFolder.Nodes.Clear();
            TreeNode tnodeRoot = new TreeNode("「バインダー」の設定されたフォルダ");
            treeViewFolder.Nodes.Add(tnodeRoot);
            int iCount = 0;
            string[] sRuleType = { "Full", "ShortCut" };
            foreach (string ruleType in sRuleType)
            {
                V2_ReadWriteIni100 readWriteIni100 = new V2_ReadWriteIni100();
                // Columns: 0 folder, 1 name, 2 description, 3 backup, 4 weight.
                string[,] sRule100Table = readWriteIni100.DF_Rule100_Read(ruleType);
                // Reads rows 0..99 of each table. A row counts only when its folder column is
                // non-empty, so blank slots add no node.
                for (int i = 0; i < 100; i++)
                {
                    if (sRule100Table[i, 0].Length > 0)
                    {
                        TreeNode tnode = new TreeNode(sRule100Table[i, 1] + "　（" + sRule100Table[i, 0] + "）");
                        tnode.Tag = sRule100Table[i, 0];
                        tnode.ToolTipText = sRule100Table[i, 2];
                        tnodeRoot.Nodes.Add(tnode);
                        iCount++;
                    }
                }
            }
            treeViewFolder.ExpandAll();
            // iCount totals both tables, so the message appears only when neither table has a
            // filled row.
            if (iCount == 0)
            {
                this.labelMessage.Text = "・　「バインダー」の設定されたフォルダはありません。";
            }
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelDescription = new Label();
            this.treeViewFolder = new TreeView();
            this.labelMessage = new Label();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelDescription
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new Font("Meiryo UI", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelDescription.ForeColor = Color.Navy;
            this.labelDescription.Location = new Point(12, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.TabIndex = 10;
            this.labelDescription.Text = "・　";
            // treeViewFolder
            this.treeViewFolder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeViewFolder.Location = new Point(24, 36);
            this.treeViewFolder.Name = "treeViewFolder";
            this.treeViewFolder.ShowNodeToolTips = true;
            this.treeViewFolder.Size = new Size(574, 330);
            this.treeViewFolder.TabIndex = 1;
            // labelMessage
            this.labelMessage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Green;
            this.labelMessage.Location = new Point(12, 382);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 11;
            // buttonBack
            this.buttonBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(523, 376);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 2;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V2_FormDF_TreeViewBrowser
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(610, 418);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.treeViewFolder);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.Name = "V2_FormDF_TreeViewBrowser";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
