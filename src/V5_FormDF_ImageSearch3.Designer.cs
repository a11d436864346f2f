namespace DF_FileSearch
{
    partial class V5_FormDF_ImageSearch3
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelCabinetName = new System.Windows.Forms.Label();
            this.pictureBoxBinder = new System.Windows.Forms.PictureBox();
            this.labelRuleName = new System.Windows.Forms.Label();
            this.labelFolderName = new System.Windows.Forms.Label();
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.buttonCabinetSelect = new System.Windows.Forms.Button();
            this.buttonBinderSelect = new System.Windows.Forms.Button();
            this.buttonFolderName = new System.Windows.Forms.Button();
            this.buttonSetupFile = new System.Windows.Forms.Button();
            this.buttonColorSelection = new System.Windows.Forms.Button();
            this.buttonSearchName = new System.Windows.Forms.Button();
            this.buttonSetupRegister = new System.Windows.Forms.Button();
            this.labelShiori = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.buttonSelectNO = new System.Windows.Forms.Button();
            this.comboBoxDisplayOrder = new System.Windows.Forms.ComboBox();
            this.comboBoxThumbnailSize = new System.Windows.Forms.ComboBox();
            this.checkBoxDisplayAll = new System.Windows.Forms.CheckBox();
            this.checkBoxFullScreen = new System.Windows.Forms.CheckBox();
            this.checkBoxTTDisplay = new System.Windows.Forms.CheckBox();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeViewCabinetBinder = new System.Windows.Forms.TreeView();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.buttonTools = new System.Windows.Forms.Button();
            this.buttonOrganize = new System.Windows.Forms.Button();
            this.buttonImageOrganize = new System.Windows.Forms.Button();
            this.buttonSendMail = new System.Windows.Forms.Button();
            this.buttonSlideShow = new System.Windows.Forms.Button();
            this.buttonThumbnailStop = new System.Windows.Forms.Button();
            this.buttonSearchStop = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DFContextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DFFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.DFSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.DFPrintDialog = new System.Windows.Forms.PrintDialog();
            this.DFPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.DFPrintDocumentFull = new System.Drawing.Printing.PrintDocument();
            this.printDocumentFull = new System.Drawing.Printing.PrintDocument();
            this.DFPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCabinetName
            // 
            this.labelCabinetName.AutoSize = true;
            this.labelCabinetName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCabinetName.ForeColor = System.Drawing.Color.Navy;
            this.labelCabinetName.Location = new System.Drawing.Point(10, 10);
            this.labelCabinetName.MaximumSize = new System.Drawing.Size(550, 0);
            this.labelCabinetName.Name = "labelCabinetName";
            this.labelCabinetName.Size = new System.Drawing.Size(13, 14);
            this.labelCabinetName.TabIndex = 1;
            this.labelCabinetName.Text = "・";
            // 
            // pictureBoxBinder
            // 
            this.pictureBoxBinder.Location = new System.Drawing.Point(10, 30);
            this.pictureBoxBinder.Name = "pictureBoxBinder";
            this.pictureBoxBinder.Size = new System.Drawing.Size(30, 22);
            this.pictureBoxBinder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBinder.TabIndex = 2;
            this.pictureBoxBinder.TabStop = false;
            // 
            // labelRuleName
            // 
            this.labelRuleName.AutoSize = true;
            this.labelRuleName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRuleName.ForeColor = System.Drawing.Color.Navy;
            this.labelRuleName.Location = new System.Drawing.Point(46, 34);
            this.labelRuleName.MaximumSize = new System.Drawing.Size(550, 0);
            this.labelRuleName.Name = "labelRuleName";
            this.labelRuleName.Size = new System.Drawing.Size(13, 14);
            this.labelRuleName.TabIndex = 3;
            this.labelRuleName.Text = "・";
            // 
            // labelFolderName
            // 
            this.labelFolderName.AutoSize = true;
            this.labelFolderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFolderName.ForeColor = System.Drawing.Color.Navy;
            this.labelFolderName.Location = new System.Drawing.Point(10, 58);
            this.labelFolderName.MaximumSize = new System.Drawing.Size(800, 0);
            this.labelFolderName.Name = "labelFolderName";
            this.labelFolderName.Size = new System.Drawing.Size(13, 14);
            this.labelFolderName.TabIndex = 4;
            this.labelFolderName.Text = "・";
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(861, 8);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
            this.pictureBoxDFLogo.TabIndex = 5;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // buttonCabinetSelect
            // 
            this.buttonCabinetSelect.BackColor = System.Drawing.Color.White;
            this.buttonCabinetSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCabinetSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCabinetSelect.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCabinetSelect.ForeColor = System.Drawing.Color.Black;
            this.buttonCabinetSelect.Location = new System.Drawing.Point(10, 82);
            this.buttonCabinetSelect.Name = "buttonCabinetSelect";
            this.buttonCabinetSelect.Size = new System.Drawing.Size(120, 29);
            this.buttonCabinetSelect.TabIndex = 10;
            this.buttonCabinetSelect.Text = "キャビネットの選択";
            this.buttonCabinetSelect.UseVisualStyleBackColor = false;
            this.buttonCabinetSelect.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonBinderSelect
            // 
            this.buttonBinderSelect.BackColor = System.Drawing.Color.White;
            this.buttonBinderSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinderSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinderSelect.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinderSelect.ForeColor = System.Drawing.Color.Black;
            this.buttonBinderSelect.Location = new System.Drawing.Point(136, 82);
            this.buttonBinderSelect.Name = "buttonBinderSelect";
            this.buttonBinderSelect.Size = new System.Drawing.Size(120, 29);
            this.buttonBinderSelect.TabIndex = 11;
            this.buttonBinderSelect.Text = "「バインダー」の選択";
            this.buttonBinderSelect.UseVisualStyleBackColor = false;
            this.buttonBinderSelect.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonFolderName
            // 
            this.buttonFolderName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonFolderName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFolderName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFolderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFolderName.ForeColor = System.Drawing.Color.Black;
            this.buttonFolderName.Location = new System.Drawing.Point(262, 82);
            this.buttonFolderName.Name = "buttonFolderName";
            this.buttonFolderName.Size = new System.Drawing.Size(200, 29);
            this.buttonFolderName.TabIndex = 12;
            this.buttonFolderName.Text = "写真保存場所の選択";
            this.buttonFolderName.UseVisualStyleBackColor = false;
            this.buttonFolderName.Click += new System.EventHandler(this.DFBaseNameTree_Click);
            // 
            // buttonSetupFile
            // 
            this.buttonSetupFile.BackColor = System.Drawing.Color.White;
            this.buttonSetupFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSetupFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSetupFile.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetupFile.ForeColor = System.Drawing.Color.Black;
            this.buttonSetupFile.Location = new System.Drawing.Point(468, 82);
            this.buttonSetupFile.Name = "buttonSetupFile";
            this.buttonSetupFile.Size = new System.Drawing.Size(110, 29);
            this.buttonSetupFile.TabIndex = 13;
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
            this.buttonColorSelection.Location = new System.Drawing.Point(584, 82);
            this.buttonColorSelection.Name = "buttonColorSelection";
            this.buttonColorSelection.Size = new System.Drawing.Size(110, 29);
            this.buttonColorSelection.TabIndex = 14;
            this.buttonColorSelection.Text = "カラーで検索";
            this.buttonColorSelection.UseVisualStyleBackColor = false;
            this.buttonColorSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSearchName
            // 
            this.buttonSearchName.BackColor = System.Drawing.Color.White;
            this.buttonSearchName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSearchName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSearchName.ForeColor = System.Drawing.Color.Black;
            this.buttonSearchName.Location = new System.Drawing.Point(700, 82);
            this.buttonSearchName.Name = "buttonSearchName";
            this.buttonSearchName.Size = new System.Drawing.Size(110, 29);
            this.buttonSearchName.TabIndex = 15;
            this.buttonSearchName.Text = "「しおり」で検索";
            this.buttonSearchName.UseVisualStyleBackColor = false;
            this.buttonSearchName.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSetupRegister
            // 
            this.buttonSetupRegister.BackColor = System.Drawing.Color.White;
            this.buttonSetupRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSetupRegister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSetupRegister.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetupRegister.ForeColor = System.Drawing.Color.Black;
            this.buttonSetupRegister.Location = new System.Drawing.Point(816, 82);
            this.buttonSetupRegister.Name = "buttonSetupRegister";
            this.buttonSetupRegister.Size = new System.Drawing.Size(110, 29);
            this.buttonSetupRegister.TabIndex = 16;
            this.buttonSetupRegister.Text = "「しおり」の登録";
            this.buttonSetupRegister.UseVisualStyleBackColor = false;
            this.buttonSetupRegister.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelShiori
            // 
            this.labelShiori.AutoSize = true;
            this.labelShiori.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelShiori.ForeColor = System.Drawing.Color.Red;
            this.labelShiori.Location = new System.Drawing.Point(468, 118);
            this.labelShiori.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelShiori.Name = "labelShiori";
            this.labelShiori.Size = new System.Drawing.Size(13, 14);
            this.labelShiori.TabIndex = 17;
            this.labelShiori.Text = "・";
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Red;
            this.labelMessage.Location = new System.Drawing.Point(10, 118);
            this.labelMessage.MaximumSize = new System.Drawing.Size(440, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(0, 14);
            this.labelMessage.TabIndex = 18;
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.BackColor = System.Drawing.Color.White;
            this.buttonSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelectAll.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSelectAll.ForeColor = System.Drawing.Color.Black;
            this.buttonSelectAll.Location = new System.Drawing.Point(10, 146);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectAll.TabIndex = 20;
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
            this.buttonSelectNO.Location = new System.Drawing.Point(91, 146);
            this.buttonSelectNO.Name = "buttonSelectNO";
            this.buttonSelectNO.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectNO.TabIndex = 21;
            this.buttonSelectNO.Text = "選択なし";
            this.buttonSelectNO.UseVisualStyleBackColor = false;
            this.buttonSelectNO.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // comboBoxDisplayOrder
            // 
            this.comboBoxDisplayOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDisplayOrder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxDisplayOrder.FormattingEnabled = true;
            this.comboBoxDisplayOrder.Location = new System.Drawing.Point(176, 147);
            this.comboBoxDisplayOrder.Name = "comboBoxDisplayOrder";
            this.comboBoxDisplayOrder.Size = new System.Drawing.Size(140, 22);
            this.comboBoxDisplayOrder.TabIndex = 22;
            // 
            // comboBoxThumbnailSize
            // 
            this.comboBoxThumbnailSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxThumbnailSize.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxThumbnailSize.FormattingEnabled = true;
            this.comboBoxThumbnailSize.Location = new System.Drawing.Point(322, 147);
            this.comboBoxThumbnailSize.Name = "comboBoxThumbnailSize";
            this.comboBoxThumbnailSize.Size = new System.Drawing.Size(140, 22);
            this.comboBoxThumbnailSize.TabIndex = 23;
            this.comboBoxThumbnailSize.Visible = false;
            // 
            // checkBoxDisplayAll
            // 
            this.checkBoxDisplayAll.AutoSize = true;
            this.checkBoxDisplayAll.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxDisplayAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.checkBoxDisplayAll.Location = new System.Drawing.Point(480, 150);
            this.checkBoxDisplayAll.Name = "checkBoxDisplayAll";
            this.checkBoxDisplayAll.Size = new System.Drawing.Size(135, 18);
            this.checkBoxDisplayAll.TabIndex = 24;
            this.checkBoxDisplayAll.Text = "サブフォルダも表示";
            this.checkBoxDisplayAll.UseVisualStyleBackColor = true;
            this.checkBoxDisplayAll.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // checkBoxFullScreen
            // 
            this.checkBoxFullScreen.AutoSize = true;
            this.checkBoxFullScreen.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxFullScreen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.checkBoxFullScreen.Location = new System.Drawing.Point(630, 150);
            this.checkBoxFullScreen.Name = "checkBoxFullScreen";
            this.checkBoxFullScreen.Size = new System.Drawing.Size(100, 18);
            this.checkBoxFullScreen.TabIndex = 25;
            this.checkBoxFullScreen.Text = "全画面表示";
            this.checkBoxFullScreen.UseVisualStyleBackColor = true;
            this.checkBoxFullScreen.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // checkBoxTTDisplay
            // 
            this.checkBoxTTDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxTTDisplay.AutoSize = true;
            this.checkBoxTTDisplay.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxTTDisplay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.checkBoxTTDisplay.Location = new System.Drawing.Point(850, 150);
            this.checkBoxTTDisplay.Name = "checkBoxTTDisplay";
            this.checkBoxTTDisplay.Size = new System.Drawing.Size(123, 18);
            this.checkBoxTTDisplay.TabIndex = 26;
            this.checkBoxTTDisplay.Text = "付加情報の自動表示";
            this.checkBoxTTDisplay.UseVisualStyleBackColor = true;
            this.checkBoxTTDisplay.CheckedChanged += new System.EventHandler(this.DF_CheckBox_CheckedChanged);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.Location = new System.Drawing.Point(10, 176);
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
            this.splitContainer.Size = new System.Drawing.Size(975, 431);
            this.splitContainer.SplitterDistance = 225;
            this.splitContainer.TabIndex = 30;
            // 
            // treeViewCabinetBinder
            // 
            this.treeViewCabinetBinder.ContextMenuStrip = this.DFContextMenuStripTree;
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
            this.flowLayoutPanel.ContextMenuStrip = this.DFContextMenuStrip;
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(746, 431);
            this.flowLayoutPanel.TabIndex = 0;
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = global::DF_FileSearch.Properties.Resources.PlazaLogo_6;
            this.pictureBoxDF.Location = new System.Drawing.Point(10, 618);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDF.TabIndex = 40;
            this.pictureBoxDF.TabStop = false;
            // 
            // buttonTools
            // 
            this.buttonTools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTools.BackColor = System.Drawing.Color.White;
            this.buttonTools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonTools.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonTools.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTools.ForeColor = System.Drawing.Color.Black;
            this.buttonTools.Location = new System.Drawing.Point(42, 617);
            this.buttonTools.Name = "buttonTools";
            this.buttonTools.Size = new System.Drawing.Size(75, 29);
            this.buttonTools.TabIndex = 41;
            this.buttonTools.Text = "ツール";
            this.buttonTools.UseVisualStyleBackColor = false;
            this.buttonTools.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonOrganize
            // 
            this.buttonOrganize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOrganize.BackColor = System.Drawing.Color.White;
            this.buttonOrganize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOrganize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonOrganize.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonOrganize.ForeColor = System.Drawing.Color.Black;
            this.buttonOrganize.Location = new System.Drawing.Point(123, 617);
            this.buttonOrganize.Name = "buttonOrganize";
            this.buttonOrganize.Size = new System.Drawing.Size(90, 29);
            this.buttonOrganize.TabIndex = 42;
            this.buttonOrganize.Text = "整理";
            this.buttonOrganize.UseVisualStyleBackColor = false;
            this.buttonOrganize.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonImageOrganize
            // 
            this.buttonImageOrganize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImageOrganize.BackColor = System.Drawing.Color.White;
            this.buttonImageOrganize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImageOrganize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonImageOrganize.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonImageOrganize.ForeColor = System.Drawing.Color.Black;
            this.buttonImageOrganize.Location = new System.Drawing.Point(219, 617);
            this.buttonImageOrganize.Name = "buttonImageOrganize";
            this.buttonImageOrganize.Size = new System.Drawing.Size(110, 29);
            this.buttonImageOrganize.TabIndex = 43;
            this.buttonImageOrganize.Text = "写真の整理";
            this.buttonImageOrganize.UseVisualStyleBackColor = false;
            this.buttonImageOrganize.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSendMail
            // 
            this.buttonSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSendMail.BackColor = System.Drawing.Color.White;
            this.buttonSendMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSendMail.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSendMail.ForeColor = System.Drawing.Color.Black;
            this.buttonSendMail.Location = new System.Drawing.Point(335, 617);
            this.buttonSendMail.Name = "buttonSendMail";
            this.buttonSendMail.Size = new System.Drawing.Size(100, 29);
            this.buttonSendMail.TabIndex = 44;
            this.buttonSendMail.Text = "メールで送信";
            this.buttonSendMail.UseVisualStyleBackColor = false;
            this.buttonSendMail.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSlideShow
            // 
            this.buttonSlideShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSlideShow.BackColor = System.Drawing.Color.White;
            this.buttonSlideShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSlideShow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSlideShow.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideShow.ForeColor = System.Drawing.Color.Black;
            this.buttonSlideShow.Location = new System.Drawing.Point(441, 617);
            this.buttonSlideShow.Name = "buttonSlideShow";
            this.buttonSlideShow.Size = new System.Drawing.Size(100, 29);
            this.buttonSlideShow.TabIndex = 45;
            this.buttonSlideShow.Text = "スライドショー";
            this.buttonSlideShow.UseVisualStyleBackColor = false;
            this.buttonSlideShow.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonThumbnailStop
            // 
            this.buttonThumbnailStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonThumbnailStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.buttonThumbnailStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonThumbnailStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonThumbnailStop.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonThumbnailStop.ForeColor = System.Drawing.Color.Black;
            this.buttonThumbnailStop.Location = new System.Drawing.Point(547, 612);
            this.buttonThumbnailStop.Name = "buttonThumbnailStop";
            this.buttonThumbnailStop.Size = new System.Drawing.Size(66, 18);
            this.buttonThumbnailStop.TabIndex = 46;
            this.buttonThumbnailStop.Text = "作成中止";
            this.buttonThumbnailStop.UseVisualStyleBackColor = false;
            this.buttonThumbnailStop.Visible = false;
            this.buttonThumbnailStop.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSearchStop
            // 
            this.buttonSearchStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearchStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.buttonSearchStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSearchStop.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSearchStop.ForeColor = System.Drawing.Color.Black;
            this.buttonSearchStop.Location = new System.Drawing.Point(616, 612);
            this.buttonSearchStop.Name = "buttonSearchStop";
            this.buttonSearchStop.Size = new System.Drawing.Size(66, 18);
            this.buttonSearchStop.TabIndex = 47;
            this.buttonSearchStop.Text = "検索中止";
            this.buttonSearchStop.UseVisualStyleBackColor = false;
            this.buttonSearchStop.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(547, 634);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(135, 12);
            this.progressBar.TabIndex = 48;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPrint.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPrint.ForeColor = System.Drawing.Color.Black;
            this.buttonPrint.Location = new System.Drawing.Point(690, 617);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(210, 29);
            this.buttonPrint.TabIndex = 49;
            this.buttonPrint.Text = "写真の印刷";
            this.buttonPrint.UseVisualStyleBackColor = false;
            this.buttonPrint.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(910, 617);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 29);
            this.buttonBack.TabIndex = 50;
            this.buttonBack.Text = "閉じる";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // DFContextMenuStripTree
            // 
            this.DFContextMenuStripTree.Name = "DFContextMenuStripTree";
            this.DFContextMenuStripTree.Size = new System.Drawing.Size(61, 4);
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
            // V5_FormDF_ImageSearch3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(997, 653);
            this.Controls.Add(this.labelCabinetName);
            this.Controls.Add(this.pictureBoxBinder);
            this.Controls.Add(this.labelRuleName);
            this.Controls.Add(this.labelFolderName);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Controls.Add(this.buttonCabinetSelect);
            this.Controls.Add(this.buttonBinderSelect);
            this.Controls.Add(this.buttonFolderName);
            this.Controls.Add(this.buttonSetupFile);
            this.Controls.Add(this.buttonColorSelection);
            this.Controls.Add(this.buttonSearchName);
            this.Controls.Add(this.buttonSetupRegister);
            this.Controls.Add(this.labelShiori);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.buttonSelectNO);
            this.Controls.Add(this.comboBoxDisplayOrder);
            this.Controls.Add(this.comboBoxThumbnailSize);
            this.Controls.Add(this.checkBoxDisplayAll);
            this.Controls.Add(this.checkBoxFullScreen);
            this.Controls.Add(this.checkBoxTTDisplay);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.buttonTools);
            this.Controls.Add(this.buttonOrganize);
            this.Controls.Add(this.buttonImageOrganize);
            this.Controls.Add(this.buttonSendMail);
            this.Controls.Add(this.buttonSlideShow);
            this.Controls.Add(this.buttonThumbnailStop);
            this.Controls.Add(this.buttonSearchStop);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonBack);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.Name = "V5_FormDF_ImageSearch3";
            this.Text = "インテリジェント・バインダー　(写真の表示・検索)";
            this.SizeChanged += new System.EventHandler(this.G800DF_FormSize_Changed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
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
