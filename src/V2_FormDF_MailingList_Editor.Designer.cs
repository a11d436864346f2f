namespace DF_FileSearch
{
    partial class V2_FormDF_MailingList_Editor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V2_FormDF_MailingList_Editor));
            this.listView = new System.Windows.Forms.ListView();
            this.buttonNewAddress = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.labelExplanation = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.listViewListName = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeViewListName = new System.Windows.Forms.TreeView();
            this.DFContextMenuStripTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.buttonNewList = new System.Windows.Forms.Button();
            this.pictureBoxActive = new System.Windows.Forms.PictureBox();
            this.pictureBoxNotActive = new System.Windows.Forms.PictureBox();
            this.labelActive = new System.Windows.Forms.Label();
            this.labelNotActive = new System.Windows.Forms.Label();
            this.labelListName = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNotActive)).BeginInit();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.AllowDrop = true;
            this.listView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.ForeColor = System.Drawing.Color.Navy;
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(659, 500);
            this.listView.TabIndex = 142;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DF_ListView_DoubleClicked);
            // 
            // buttonNewAddress
            // 
            this.buttonNewAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNewAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonNewAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNewAddress.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNewAddress.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNewAddress.ForeColor = System.Drawing.Color.Black;
            this.buttonNewAddress.Location = new System.Drawing.Point(364, 607);
            this.buttonNewAddress.Name = "buttonNewAddress";
            this.buttonNewAddress.Size = new System.Drawing.Size(142, 29);
            this.buttonNewAddress.TabIndex = 141;
            this.buttonNewAddress.Text = "メールアドレス新規追加";
            this.buttonNewAddress.UseVisualStyleBackColor = false;
            this.buttonNewAddress.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(968, 642);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 29);
            this.buttonBack.TabIndex = 140;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_ListView_OpenContextMenue);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ListView_ContextMenueClicked);
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Enabled = false;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.Location = new System.Drawing.Point(10, 646);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 139;
            this.pictureBoxDF.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBox2.Location = new System.Drawing.Point(919, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(124, 38);
            this.pictureBox2.TabIndex = 138;
            this.pictureBox2.TabStop = false;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonUpdate.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUpdate.ForeColor = System.Drawing.Color.Black;
            this.buttonUpdate.Location = new System.Drawing.Point(826, 642);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(136, 29);
            this.buttonUpdate.TabIndex = 144;
            this.buttonUpdate.Text = "編集の適用";
            this.buttonUpdate.UseVisualStyleBackColor = false;
            this.buttonUpdate.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelExplanation
            // 
            this.labelExplanation.AutoSize = true;
            this.labelExplanation.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelExplanation.ForeColor = System.Drawing.Color.Navy;
            this.labelExplanation.Location = new System.Drawing.Point(26, 45);
            this.labelExplanation.Name = "labelExplanation";
            this.labelExplanation.Size = new System.Drawing.Size(13, 14);
            this.labelExplanation.TabIndex = 177;
            this.labelExplanation.Text = "・";
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(9, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 331;
            this.labelDescription.Text = "・　";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(361, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 14);
            this.label1.TabIndex = 333;
            this.label1.Text = "送信先許可リスト：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listViewListName
            // 
            this.listViewListName.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewListName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listViewListName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewListName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listViewListName.FullRowSelect = true;
            this.listViewListName.HideSelection = false;
            this.listViewListName.Location = new System.Drawing.Point(0, 0);
            this.listViewListName.MultiSelect = false;
            this.listViewListName.Name = "listViewListName";
            this.listViewListName.Size = new System.Drawing.Size(331, 500);
            this.listViewListName.TabIndex = 334;
            this.listViewListName.UseCompatibleStateImageBehavior = false;
            this.listViewListName.View = System.Windows.Forms.View.Details;
            this.listViewListName.Click += new System.EventHandler(this.DF_ListViewListName_Clicked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "リスト名";
            this.columnHeader1.Width = 500;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 1;
            // 
            // splitContainer
            // 
            this.splitContainer.Location = new System.Drawing.Point(29, 101);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeViewListName);
            this.splitContainer.Panel1.Controls.Add(this.listViewListName);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.listView);
            this.splitContainer.Size = new System.Drawing.Size(994, 500);
            this.splitContainer.SplitterDistance = 331;
            this.splitContainer.TabIndex = 335;
            // 
            // treeViewListName
            // 
            this.treeViewListName.AllowDrop = true;
            this.treeViewListName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewListName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeViewListName.Location = new System.Drawing.Point(0, 0);
            this.treeViewListName.Name = "treeViewListName";
            this.treeViewListName.ShowLines = false;
            this.treeViewListName.Size = new System.Drawing.Size(331, 500);
            this.treeViewListName.TabIndex = 335;
            this.treeViewListName.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DF_TreeViewListName_NodeSelected);
            // 
            // DFContextMenuStripTreeView
            // 
            this.DFContextMenuStripTreeView.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.DFContextMenuStripTreeView.Name = "DFContextMenuStripTree";
            this.DFContextMenuStripTreeView.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStripTreeView.Opening += new System.ComponentModel.CancelEventHandler(this.DF_TreeViewListName_OpenContextMenu);
            this.DFContextMenuStripTreeView.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_TreeViewListName_ContextMenu_ItemClicked);
            // 
            // buttonNewList
            // 
            this.buttonNewList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNewList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.buttonNewList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNewList.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNewList.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNewList.ForeColor = System.Drawing.Color.Black;
            this.buttonNewList.Location = new System.Drawing.Point(29, 607);
            this.buttonNewList.Name = "buttonNewList";
            this.buttonNewList.Size = new System.Drawing.Size(142, 29);
            this.buttonNewList.TabIndex = 337;
            this.buttonNewList.Text = "許可リスト新規追加";
            this.buttonNewList.UseVisualStyleBackColor = false;
            this.buttonNewList.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBoxActive
            // 
            this.pictureBoxActive.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxActive.Image")));
            this.pictureBoxActive.Location = new System.Drawing.Point(79, 80);
            this.pictureBoxActive.Name = "pictureBoxActive";
            this.pictureBoxActive.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxActive.TabIndex = 338;
            this.pictureBoxActive.TabStop = false;
            // 
            // pictureBoxNotActive
            // 
            this.pictureBoxNotActive.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNotActive.Image")));
            this.pictureBoxNotActive.Location = new System.Drawing.Point(199, 80);
            this.pictureBoxNotActive.Name = "pictureBoxNotActive";
            this.pictureBoxNotActive.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxNotActive.TabIndex = 339;
            this.pictureBoxNotActive.TabStop = false;
            // 
            // labelActive
            // 
            this.labelActive.AutoSize = true;
            this.labelActive.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelActive.ForeColor = System.Drawing.Color.Black;
            this.labelActive.Location = new System.Drawing.Point(91, 82);
            this.labelActive.Name = "labelActive";
            this.labelActive.Size = new System.Drawing.Size(72, 14);
            this.labelActive.TabIndex = 340;
            this.labelActive.Text = "（登録済み）";
            // 
            // labelNotActive
            // 
            this.labelNotActive.AutoSize = true;
            this.labelNotActive.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNotActive.ForeColor = System.Drawing.Color.Black;
            this.labelNotActive.Location = new System.Drawing.Point(211, 82);
            this.labelNotActive.Name = "labelNotActive";
            this.labelNotActive.Size = new System.Drawing.Size(62, 14);
            this.labelNotActive.TabIndex = 341;
            this.labelNotActive.Text = "（非登録）";
            // 
            // labelListName
            // 
            this.labelListName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelListName.AutoSize = true;
            this.labelListName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelListName.ForeColor = System.Drawing.Color.Navy;
            this.labelListName.Location = new System.Drawing.Point(462, 82);
            this.labelListName.Name = "labelListName";
            this.labelListName.Size = new System.Drawing.Size(13, 14);
            this.labelListName.TabIndex = 342;
            this.labelListName.Text = "・";
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(42, 655);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 343;
            this.labelMessage.Text = "・";
            // 
            // V2_FormDF_MailingList_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1055, 678);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.pictureBoxActive);
            this.Controls.Add(this.pictureBoxNotActive);
            this.Controls.Add(this.labelNotActive);
            this.Controls.Add(this.labelListName);
            this.Controls.Add(this.labelActive);
            this.Controls.Add(this.buttonNewList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelExplanation);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.buttonNewAddress);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "V2_FormDF_MailingList_Editor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (MailingList_Editor)";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.SizeChanged += new System.EventHandler(this.FormSize_Changed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNotActive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Button buttonNewAddress;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Label labelExplanation;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView listViewListName;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TreeView treeViewListName;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStripTreeView;
        private System.Windows.Forms.Button buttonNewList;
        private System.Windows.Forms.PictureBox pictureBoxActive;
        private System.Windows.Forms.PictureBox pictureBoxNotActive;
        private System.Windows.Forms.Label labelActive;
        private System.Windows.Forms.Label labelNotActive;
        private System.Windows.Forms.Label labelListName;
        private System.Windows.Forms.Label labelMessage;
    }
}
