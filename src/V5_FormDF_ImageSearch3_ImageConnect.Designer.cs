namespace DF_FileSearch
{
    partial class V5_FormDF_ImageSearch3_ImageConnect
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBoxTarget = new System.Windows.Forms.PictureBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelFileName = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.buttonSetupFile = new System.Windows.Forms.Button();
            this.buttonColorSelection = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.buttonSelectNO = new System.Windows.Forms.Button();
            this.textBoxSearchText = new System.Windows.Forms.TextBox();
            this.pictureBoxSearchInput = new System.Windows.Forms.PictureBox();
            this.comboBoxDisplayOrder = new System.Windows.Forms.ComboBox();
            this.comboBoxThumbnailSize = new System.Windows.Forms.ComboBox();
            this.checkBoxTTDisplay = new System.Windows.Forms.CheckBox();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeViewCabinetBinder = new System.Windows.Forms.TreeView();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.buttonPictureSelect = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DFContextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DFContextMenuStripPicture = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DFFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.DFSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.DFPrintDialog = new System.Windows.Forms.PrintDialog();
            this.DFPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.DFPrintDocumentFull = new System.Drawing.Printing.PrintDocument();
            this.DFPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearchInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxTarget
            // 
            this.pictureBoxTarget.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxTarget.Location = new System.Drawing.Point(7, 4);
            this.pictureBoxTarget.Name = "pictureBoxTarget";
            this.pictureBoxTarget.Size = new System.Drawing.Size(225, 140);
            this.pictureBoxTarget.TabIndex = 1;
            this.pictureBoxTarget.TabStop = false;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(240, 4);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "・　";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(240, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "[写真名] :";
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileName.ForeColor = System.Drawing.Color.Navy;
            this.labelFileName.Location = new System.Drawing.Point(240, 56);
            this.labelFileName.MaximumSize = new System.Drawing.Size(600, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(13, 14);
            this.labelFileName.TabIndex = 4;
            this.labelFileName.Text = "・";
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Red;
            this.labelMessage.Location = new System.Drawing.Point(240, 90);
            this.labelMessage.MaximumSize = new System.Drawing.Size(600, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(0, 14);
            this.labelMessage.TabIndex = 5;
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(851, 8);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
            this.pictureBoxDFLogo.TabIndex = 6;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // buttonSetupFile
            // 
            this.buttonSetupFile.BackColor = System.Drawing.Color.White;
            this.buttonSetupFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSetupFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSetupFile.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetupFile.ForeColor = System.Drawing.Color.Black;
            this.buttonSetupFile.Location = new System.Drawing.Point(240, 112);
            this.buttonSetupFile.Name = "buttonSetupFile";
            this.buttonSetupFile.Size = new System.Drawing.Size(110, 26);
            this.buttonSetupFile.TabIndex = 10;
            this.buttonSetupFile.Text = "検索詳細設定";
            this.buttonSetupFile.UseVisualStyleBackColor = false;
            this.buttonSetupFile.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonColorSelection
            // 
            this.buttonColorSelection.BackColor = System.Drawing.Color.White;
            this.buttonColorSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonColorSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonColorSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonColorSelection.ForeColor = System.Drawing.Color.Black;
            this.buttonColorSelection.Location = new System.Drawing.Point(356, 112);
            this.buttonColorSelection.Name = "buttonColorSelection";
            this.buttonColorSelection.Size = new System.Drawing.Size(110, 26);
            this.buttonColorSelection.TabIndex = 11;
            this.buttonColorSelection.Text = "カラーで検索";
            this.buttonColorSelection.UseVisualStyleBackColor = false;
            this.buttonColorSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.BackColor = System.Drawing.Color.White;
            this.buttonSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelectAll.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSelectAll.ForeColor = System.Drawing.Color.Black;
            this.buttonSelectAll.Location = new System.Drawing.Point(240, 150);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll.TabIndex = 12;
            this.buttonSelectAll.Text = "全てを選択";
            this.buttonSelectAll.UseVisualStyleBackColor = false;
            this.buttonSelectAll.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSelectNO
            // 
            this.buttonSelectNO.BackColor = System.Drawing.Color.White;
            this.buttonSelectNO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelectNO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelectNO.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSelectNO.ForeColor = System.Drawing.Color.Black;
            this.buttonSelectNO.Location = new System.Drawing.Point(321, 150);
            this.buttonSelectNO.Name = "buttonSelectNO";
            this.buttonSelectNO.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectNO.TabIndex = 13;
            this.buttonSelectNO.Text = "選択なし";
            this.buttonSelectNO.UseVisualStyleBackColor = false;
            this.buttonSelectNO.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // textBoxSearchText
            // 
            this.textBoxSearchText.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSearchText.Location = new System.Drawing.Point(406, 151);
            this.textBoxSearchText.Name = "textBoxSearchText";
            this.textBoxSearchText.Size = new System.Drawing.Size(150, 21);
            this.textBoxSearchText.TabIndex = 14;
            this.textBoxSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_SimpleFilter_KeyDown);
            // 
            // pictureBoxSearchInput
            // 
            this.pictureBoxSearchInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSearchInput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSearchInput.Location = new System.Drawing.Point(560, 150);
            this.pictureBoxSearchInput.Name = "pictureBoxSearchInput";
            this.pictureBoxSearchInput.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxSearchInput.TabIndex = 15;
            this.pictureBoxSearchInput.TabStop = false;
            this.pictureBoxSearchInput.Click += new System.EventHandler(this.DF_Start_SimpleSearch);
            // 
            // comboBoxDisplayOrder
            // 
            this.comboBoxDisplayOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDisplayOrder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxDisplayOrder.FormattingEnabled = true;
            this.comboBoxDisplayOrder.Location = new System.Drawing.Point(592, 151);
            this.comboBoxDisplayOrder.Name = "comboBoxDisplayOrder";
            this.comboBoxDisplayOrder.Size = new System.Drawing.Size(125, 22);
            this.comboBoxDisplayOrder.TabIndex = 16;
            this.comboBoxDisplayOrder.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // comboBoxThumbnailSize
            // 
            this.comboBoxThumbnailSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxThumbnailSize.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxThumbnailSize.FormattingEnabled = true;
            this.comboBoxThumbnailSize.Location = new System.Drawing.Point(723, 151);
            this.comboBoxThumbnailSize.Name = "comboBoxThumbnailSize";
            this.comboBoxThumbnailSize.Size = new System.Drawing.Size(115, 22);
            this.comboBoxThumbnailSize.TabIndex = 17;
            this.comboBoxThumbnailSize.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxThumbnailSize_SelectedIndexChanged);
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
            this.checkBoxTTDisplay.TabIndex = 18;
            this.checkBoxTTDisplay.Text = "付加情報の自動表示";
            this.checkBoxTTDisplay.UseVisualStyleBackColor = true;
            this.checkBoxTTDisplay.CheckedChanged += new System.EventHandler(this.DF_CheckBox_CheckedChanged);
            // 
            // splitContainer
            // 
            this.splitContainer.Location = new System.Drawing.Point(7, 176);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeViewCabinetBinder);
            this.splitContainer.Panel1MinSize = 5;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AutoScroll = true;
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer.Panel2.Controls.Add(this.flowLayoutPanel);
            this.splitContainer.Size = new System.Drawing.Size(963, 431);
            this.splitContainer.SplitterDistance = 225;
            this.splitContainer.TabIndex = 20;
            // 
            // treeViewCabinetBinder
            // 
            this.treeViewCabinetBinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewCabinetBinder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeViewCabinetBinder.Location = new System.Drawing.Point(0, 0);
            this.treeViewCabinetBinder.Name = "treeViewCabinetBinder";
            this.treeViewCabinetBinder.Size = new System.Drawing.Size(225, 431);
            this.treeViewCabinetBinder.TabIndex = 0;
            this.treeViewCabinetBinder.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DF_NodeSelected_CabinetBinder);
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoScroll = true;
            this.flowLayoutPanel.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(734, 431);
            this.flowLayoutPanel.TabIndex = 0;
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = global::DF_FileSearch.Properties.Resources.PlazaLogo_6;
            this.pictureBoxDF.Location = new System.Drawing.Point(7, 619);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDF.TabIndex = 30;
            this.pictureBoxDF.TabStop = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(549, 636);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(135, 12);
            this.progressBar.TabIndex = 31;
            // 
            // buttonPictureSelect
            // 
            this.buttonPictureSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPictureSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonPictureSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPictureSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPictureSelect.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPictureSelect.ForeColor = System.Drawing.Color.Black;
            this.buttonPictureSelect.Location = new System.Drawing.Point(735, 619);
            this.buttonPictureSelect.Name = "buttonPictureSelect";
            this.buttonPictureSelect.Size = new System.Drawing.Size(154, 29);
            this.buttonPictureSelect.TabIndex = 32;
            this.buttonPictureSelect.Text = "関連写真として選択";
            this.buttonPictureSelect.UseVisualStyleBackColor = false;
            this.buttonPictureSelect.Click += new System.EventHandler(this.DF_Button_Clicked);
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
            this.buttonBack.TabIndex = 33;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_PictureBox_OpenContextMenu);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            // 
            // DFContextMenuStripTree
            // 
            this.DFContextMenuStripTree.Name = "DFContextMenuStripTree";
            this.DFContextMenuStripTree.Size = new System.Drawing.Size(61, 4);
            // 
            // DFContextMenuStripPicture
            // 
            this.DFContextMenuStripPicture.Name = "DFContextMenuStripPicture";
            this.DFContextMenuStripPicture.Size = new System.Drawing.Size(61, 4);
            // 
            // DFPrintDialog
            // 
            this.DFPrintDialog.AllowPrintToFile = false;
            this.DFPrintDialog.UseEXDialog = true;
            // 
            // DFPrintDocument
            // 
            this.DFPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.DF_Print_Image);
            // 
            // DFPrintDocumentFull
            // 
            this.DFPrintDocumentFull.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.DF_Print_ImageFull);
            // 
            // DFPrintPreviewDialog
            // 
            this.DFPrintPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.DFPrintPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.DFPrintPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.DFPrintPreviewDialog.Enabled = true;
            this.DFPrintPreviewDialog.Name = "DFPrintPreviewDialog";
            this.DFPrintPreviewDialog.Visible = false;
            // 
            // V5_FormDF_ImageSearch3_ImageConnect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(992, 653);
            this.Controls.Add(this.pictureBoxTarget);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Controls.Add(this.buttonSetupFile);
            this.Controls.Add(this.buttonColorSelection);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.buttonSelectNO);
            this.Controls.Add(this.textBoxSearchText);
            this.Controls.Add(this.pictureBoxSearchInput);
            this.Controls.Add(this.comboBoxDisplayOrder);
            this.Controls.Add(this.comboBoxThumbnailSize);
            this.Controls.Add(this.checkBoxTTDisplay);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonPictureSelect);
            this.Controls.Add(this.buttonBack);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "V5_FormDF_ImageSearch3_ImageConnect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー　(ImageConnect)";
            this.SizeChanged += new System.EventHandler(this.DF_FormSize_Changed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearchInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
