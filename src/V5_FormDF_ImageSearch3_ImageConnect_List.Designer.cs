namespace DF_FileSearch
{
    partial class V5_FormDF_ImageSearch3_ImageConnect_List
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V5_FormDF_ImageSearch3_ImageConnect_List));
            this.buttonPictureConnect = new System.Windows.Forms.Button();
            this.pictureBoxTarget = new System.Windows.Forms.PictureBox();
            this.labelFolderName = new System.Windows.Forms.Label();
            this.labelRuleName = new System.Windows.Forms.Label();
            this.labelShiori = new System.Windows.Forms.Label();
            this.checkBoxTTDisplay = new System.Windows.Forms.CheckBox();
            this.buttonSelectNO = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.buttonBack = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeViewBase = new System.Windows.Forms.TreeView();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DFSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.DFFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.DFContextMenuStripPicture = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DFPrintDocumentFull = new System.Drawing.Printing.PrintDocument();
            this.DFPrintDialog = new System.Windows.Forms.PrintDialog();
            this.DFPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.DFPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.DFContextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPictureConnect
            // 
            this.buttonPictureConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPictureConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonPictureConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPictureConnect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPictureConnect.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPictureConnect.ForeColor = System.Drawing.Color.Black;
            this.buttonPictureConnect.Location = new System.Drawing.Point(735, 619);
            this.buttonPictureConnect.Name = "buttonPictureConnect";
            this.buttonPictureConnect.Size = new System.Drawing.Size(154, 29);
            this.buttonPictureConnect.TabIndex = 271;
            this.buttonPictureConnect.Text = "関連写真リストの更新";
            this.buttonPictureConnect.UseVisualStyleBackColor = false;
            this.buttonPictureConnect.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBoxTarget
            // 
            this.pictureBoxTarget.Location = new System.Drawing.Point(7, 4);
            this.pictureBoxTarget.Name = "pictureBoxTarget";
            this.pictureBoxTarget.Size = new System.Drawing.Size(225, 140);
            this.pictureBoxTarget.TabIndex = 247;
            this.pictureBoxTarget.TabStop = false;
            // 
            // labelFolderName
            // 
            this.labelFolderName.AutoSize = true;
            this.labelFolderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFolderName.ForeColor = System.Drawing.Color.Navy;
            this.labelFolderName.Location = new System.Drawing.Point(234, 63);
            this.labelFolderName.MaximumSize = new System.Drawing.Size(800, 0);
            this.labelFolderName.Name = "labelFolderName";
            this.labelFolderName.Size = new System.Drawing.Size(13, 14);
            this.labelFolderName.TabIndex = 270;
            this.labelFolderName.Text = "・";
            // 
            // labelRuleName
            // 
            this.labelRuleName.AutoSize = true;
            this.labelRuleName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRuleName.ForeColor = System.Drawing.Color.Navy;
            this.labelRuleName.Location = new System.Drawing.Point(234, 44);
            this.labelRuleName.MaximumSize = new System.Drawing.Size(550, 0);
            this.labelRuleName.Name = "labelRuleName";
            this.labelRuleName.Size = new System.Drawing.Size(13, 14);
            this.labelRuleName.TabIndex = 268;
            this.labelRuleName.Text = "・";
            // 
            // labelShiori
            // 
            this.labelShiori.AutoSize = true;
            this.labelShiori.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelShiori.ForeColor = System.Drawing.Color.Red;
            this.labelShiori.Location = new System.Drawing.Point(573, 94);
            this.labelShiori.MaximumSize = new System.Drawing.Size(300, 0);
            this.labelShiori.Name = "labelShiori";
            this.labelShiori.Size = new System.Drawing.Size(13, 14);
            this.labelShiori.TabIndex = 262;
            this.labelShiori.Text = "・";
            this.labelShiori.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxTTDisplay
            // 
            this.checkBoxTTDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxTTDisplay.AutoSize = true;
            this.checkBoxTTDisplay.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxTTDisplay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.checkBoxTTDisplay.Location = new System.Drawing.Point(847, 154);
            this.checkBoxTTDisplay.Name = "checkBoxTTDisplay";
            this.checkBoxTTDisplay.Size = new System.Drawing.Size(123, 18);
            this.checkBoxTTDisplay.TabIndex = 263;
            this.checkBoxTTDisplay.Text = "付加情報の自動表示";
            this.checkBoxTTDisplay.UseVisualStyleBackColor = true;
            this.checkBoxTTDisplay.CheckedChanged += new System.EventHandler(this.DF_CheckBox_CheckedChanged);
            // 
            // buttonSelectNO
            // 
            this.buttonSelectNO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectNO.BackColor = System.Drawing.Color.White;
            this.buttonSelectNO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelectNO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelectNO.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSelectNO.ForeColor = System.Drawing.Color.Black;
            this.buttonSelectNO.Location = new System.Drawing.Point(317, 150);
            this.buttonSelectNO.Name = "buttonSelectNO";
            this.buttonSelectNO.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectNO.TabIndex = 266;
            this.buttonSelectNO.Text = "選択なし";
            this.buttonSelectNO.UseVisualStyleBackColor = false;
            this.buttonSelectNO.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectAll.BackColor = System.Drawing.Color.White;
            this.buttonSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelectAll.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSelectAll.ForeColor = System.Drawing.Color.Black;
            this.buttonSelectAll.Location = new System.Drawing.Point(236, 150);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll.TabIndex = 265;
            this.buttonSelectAll.Text = "全てを選択";
            this.buttonSelectAll.UseVisualStyleBackColor = false;
            this.buttonSelectAll.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.Location = new System.Drawing.Point(7, 619);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 248;
            this.pictureBoxDF.TabStop = false;
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(851, 8);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
            this.pictureBoxDFLogo.TabIndex = 251;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(895, 619);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 29);
            this.buttonBack.TabIndex = 252;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(549, 636);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(135, 12);
            this.progressBar.TabIndex = 256;
            // 
            // splitContainer
            // 
            this.splitContainer.Location = new System.Drawing.Point(7, 176);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeViewBase);
            this.splitContainer.Panel1Collapsed = true;
            this.splitContainer.Panel1MinSize = 5;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AutoScroll = true;
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer.Panel2.Controls.Add(this.flowLayoutPanel);
            this.splitContainer.Size = new System.Drawing.Size(963, 431);
            this.splitContainer.SplitterDistance = 225;
            this.splitContainer.TabIndex = 272;
            // 
            // treeViewBase
            // 
            this.treeViewBase.Location = new System.Drawing.Point(0, 0);
            this.treeViewBase.Name = "treeViewBase";
            this.treeViewBase.Size = new System.Drawing.Size(53, 31);
            this.treeViewBase.TabIndex = 0;
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoScroll = true;
            this.flowLayoutPanel.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel.ContextMenuStrip = this.DFContextMenuStrip;
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(963, 431);
            this.flowLayoutPanel.TabIndex = 4;
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_PictureBox_OpenContextMenu);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            // 
            // DFContextMenuStripPicture
            // 
            this.DFContextMenuStripPicture.Name = "DFContextMenuStrip";
            this.DFContextMenuStripPicture.Size = new System.Drawing.Size(61, 4);
            // 
            // DFPrintDialog
            // 
            this.DFPrintDialog.AllowPrintToFile = false;
            this.DFPrintDialog.UseEXDialog = true;
            // 
            // DFPrintPreviewDialog
            // 
            this.DFPrintPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.DFPrintPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.DFPrintPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.DFPrintPreviewDialog.Enabled = true;
            this.DFPrintPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("DFPrintPreviewDialog.Icon")));
            this.DFPrintPreviewDialog.Name = "DFPrintPreviewDialog";
            this.DFPrintPreviewDialog.Visible = false;
            // 
            // DFContextMenuStripTree
            // 
            this.DFContextMenuStripTree.Name = "DFContextMenuStripTree";
            this.DFContextMenuStripTree.Size = new System.Drawing.Size(61, 4);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(233, 4);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 345;
            this.labelDescription.Text = "・　";
            // 
            // V5_FormDF_ImageSearch3_ImageConnect_List
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(992, 653);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.buttonPictureConnect);
            this.Controls.Add(this.pictureBoxTarget);
            this.Controls.Add(this.labelFolderName);
            this.Controls.Add(this.labelRuleName);
            this.Controls.Add(this.labelShiori);
            this.Controls.Add(this.checkBoxTTDisplay);
            this.Controls.Add(this.buttonSelectNO);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.splitContainer);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "V5_FormDF_ImageSearch3_ImageConnect_List";
            this.Text = "インテリジェント・バインダー　(ImageConnect-List)";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.SizeChanged += new System.EventHandler(this.FormSize_Changed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonPictureConnect;
        private System.Windows.Forms.PictureBox pictureBoxTarget;
        private System.Windows.Forms.Label labelFolderName;
        private System.Windows.Forms.Label labelRuleName;
        private System.Windows.Forms.Label labelShiori;
        private System.Windows.Forms.CheckBox checkBoxTTDisplay;
        private System.Windows.Forms.Button buttonSelectNO;
        private System.Windows.Forms.Button buttonSelectAll;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.PictureBox pictureBoxDFLogo;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView treeViewBase;
        private System.Windows.Forms.SaveFileDialog DFSaveFileDialog;
        private System.Windows.Forms.FolderBrowserDialog DFFolderBrowserDialog;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStripPicture;
        private System.Drawing.Printing.PrintDocument DFPrintDocumentFull;
        private System.Windows.Forms.PrintDialog DFPrintDialog;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
        private System.Drawing.Printing.PrintDocument DFPrintDocument;
        private System.Windows.Forms.PrintPreviewDialog DFPrintPreviewDialog;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStripTree;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
    }
}
