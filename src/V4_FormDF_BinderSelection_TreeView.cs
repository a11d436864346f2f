/*
 * Shows a binder folder and its subfolders as a tree, built from the flat array DFDataFile fills,
 * and tracks the chosen node's full path in sFolderSelected. OK closes the dialog, except in
 * "DBManager", where it opens the database view for the folder over this dialog and stays open so
 * another folder can be chosen. Double-clicking a node selects it and acts as OK. The caller reads
 * bStatus and sFolderSelected after the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// 「バインダー」のフォルダ階層をツリーで表示し、フォルダを選ぶ。"DBManager" では選ばれた
    /// フォルダのデータベースを V2_FormDF_SQLite_DisplayDB で表示・編集する。
    /// 閉じた後に bStatus と sFolderSelected を読める。
    /// </summary>
    public class V4_FormDF_BinderSelection_TreeView : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Set to true once OK accepts a folder. In "DBManager" it stays true even if Back later
        /// closes the dialog.
        /// </summary>
        public bool bStatus = false;
        public string sFolderSelected = "";
        private string sOperation = "";
        private string sBinderFolderFull = "";
        private string sBinderName = "";
        private DFDataFile dataFile = new DFDataFile();
        private Label labelDescription;
        private Label labelBinderName;
        private TreeView treeViewFolder;
        private Label labelMessage;
        private Button buttonOK;
        private Button buttonBack;

        public V4_FormDF_BinderSelection_TreeView(string operation, string binderFolderFull)
        {
            this.InitializeComponent();
            this.sOperation = operation;
            this.sBinderFolderFull = binderFolderFull;
            this.sBinderName = dataFile.DF_RuleData_GetRuleName(binderFolderFull);
            this.labelBinderName.Text = "[バインダー名] : " + sBinderName;
            this.labelMessage.Text = "・　フォルダを選択してください。";
            if (operation == "DBManager")
            {
                this.labelDescription.Text = "・　データベースを表示する「バインダー」フォルダの選択";
                this.buttonOK.Text = "データベースの表示";
            }
            // Runs after InitializeComponent, because it fills treeViewFolder.
            DF_Create_TreeViewFolder();
        }

        /// <summary>
        /// The binder folder is the root; its subfolders come from DFDataFile.CreateSubFolderStructure
        /// (rows of depth, parent, name, full path, each child right after its parent).
        /// </summary>
        private void DF_Create_TreeViewFolder()
        {
            treeViewFolder.Nodes.Clear();
            // tnodeP[d] holds the most recent node at depth d, for depths 0 to 29. Index 0 is the
            // binder folder itself.
            TreeNode[] tnodeP = new TreeNode[30];
            tnodeP[0] = new TreeNode(System.IO.Path.GetFileName(sBinderFolderFull));
            tnodeP[0].Tag = sBinderFolderFull;
            treeViewFolder.Nodes.Add(tnodeP[0]);

            // The tree data and both counters are reset before the walk, so rows from an earlier
            // walk do not mix in.
            dataFile.Reset_TreeViewData();
            dataFile.iIndex = 0;
            dataFile.iStep = 0;
            dataFile.CreateSubFolderStructure(sBinderFolderFull);
            // iIndex is the row count after the walk. Row 0 is not read, because the root node was
            // built above.
            for (int k = 1; k < dataFile.iIndex; k++)
            {
                // Column 0 is the depth. Each node hangs under the latest node one level up, which
                // is its parent because children follow their parent. For example, rows A (depth
                // 1), B (2), C (1) put B under A and C under the root.
                int j = Convert.ToInt32(dataFile.fArray[k, 0]);
                TreeNode tnodeF = new TreeNode(dataFile.fArray[k, 2]);
                tnodeF.Tag = dataFile.fArray[k, 3];
                tnodeP[j - 1].Nodes.Add(tnodeF);
                tnodeP[j] = tnodeF;
            }
            treeViewFolder.ExpandAll();
            treeViewFolder.SelectedNode = tnodeP[0];
            // Set here so the root counts as chosen even before any AfterSelect event.
            this.sFolderSelected = sBinderFolderFull;
        }

        private void DF_TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Tag holds the full path stored when the node was built.
            this.sFolderSelected = e.Node.Tag.ToString();
            this.labelMessage.Text = "・　" + this.sFolderSelected;
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                if (this.sFolderSelected.Length == 0)
                {
                    this.labelMessage.Text = "・　フォルダを選択してください。";
                    return;
                }
                this.bStatus = true;
                if (sOperation == "DBManager")
                {
                    // Shown modally. This dialog stays open when it closes.
                    V2_FormDF_SQLite_DisplayDB formDisplayDB = new V2_FormDF_SQLite_DisplayDB(sBinderName, sFolderSelected);
                    formDisplayDB.ShowDialog();
                }
                else
                {
                    this.Close();
                }
            }
            else if (button == this.buttonBack)
            {
                this.Close();
            }
        }

        private void DF_TreeView_NodeDoubleClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Makes the double-clicked node the selected one before taking the OK path.
            this.treeViewFolder.SelectedNode = e.Node;
            DF_Button_Clicked(this.buttonOK, EventArgs.Empty);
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
            this.labelBinderName = new Label();
            this.treeViewFolder = new TreeView();
            this.labelMessage = new Label();
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelDescription
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new Font("Meiryo UI", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelDescription.ForeColor = Color.Navy;
            this.labelDescription.Location = new Point(12, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.TabIndex = 10;
            this.labelDescription.Text = "・　「バインダー」フォルダの選択";
            // labelBinderName
            this.labelBinderName.AutoSize = true;
            this.labelBinderName.Location = new Point(24, 34);
            this.labelBinderName.Name = "labelBinderName";
            this.labelBinderName.TabIndex = 11;
            // treeViewFolder
            this.treeViewFolder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeViewFolder.HideSelection = false;
            this.treeViewFolder.Location = new Point(24, 56);
            this.treeViewFolder.Name = "treeViewFolder";
            this.treeViewFolder.Size = new Size(424, 300);
            this.treeViewFolder.TabIndex = 1;
            this.treeViewFolder.AfterSelect += new TreeViewEventHandler(this.DF_TreeView_AfterSelect);
            this.treeViewFolder.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.DF_TreeView_NodeDoubleClicked);
            // labelMessage
            this.labelMessage.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Green;
            this.labelMessage.Location = new Point(12, 366);
            this.labelMessage.MaximumSize = new Size(440, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 12;
            // buttonOK
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(232, 396);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(130, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "フォルダの選択";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(373, 396);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 3;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V4_FormDF_BinderSelection_TreeView
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 438);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelBinderName);
            this.Controls.Add(this.treeViewFolder);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.Name = "V4_FormDF_BinderSelection_TreeView";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
