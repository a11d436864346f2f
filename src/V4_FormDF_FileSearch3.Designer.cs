using System;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V4_FormDF_FileSearch3 : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelDF = new System.Windows.Forms.Label();
            this.groupBoxDisplay = new System.Windows.Forms.GroupBox();
            this.radioButtonDisplayList = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplayImage = new System.Windows.Forms.RadioButton();
            this.buttonDisplayFile = new System.Windows.Forms.Button();
            this.buttonDisplayImage = new System.Windows.Forms.Button();
            this.pictureBoxCabinetSelect = new System.Windows.Forms.PictureBox();
            this.pictureBoxBinderSelect = new System.Windows.Forms.PictureBox();
            this.labelCabinetName = new System.Windows.Forms.Label();
            this.labelBinderName = new System.Windows.Forms.Label();
            this.labelFolderName = new System.Windows.Forms.Label();
            this.buttonFileOrganize = new System.Windows.Forms.Button();
            this.buttonFolderName = new System.Windows.Forms.Button();
            this.buttonTools = new System.Windows.Forms.Button();
            this.pictureBoxSearchInput = new System.Windows.Forms.PictureBox();
            this.textBoxSearchText = new System.Windows.Forms.TextBox();
            this.buttonSetupFile = new System.Windows.Forms.Button();
            this.buttonColorSelection = new System.Windows.Forms.Button();
            this.buttonSearchName = new System.Windows.Forms.Button();
            this.buttonSetupRegister = new System.Windows.Forms.Button();
            this.comboBoxDisplayOrder = new System.Windows.Forms.ComboBox();
            this.comboBoxThumbnailSize = new System.Windows.Forms.ComboBox();
            this.buttonDisplayOrder = new System.Windows.Forms.Button();
            this.checkBoxSubFolderDisplay = new System.Windows.Forms.CheckBox();
            this.checkBoxTTDisplay = new System.Windows.Forms.CheckBox();
            this.buttonSlideShow = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.buttonSelectNO = new System.Windows.Forms.Button();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeViewCabinetBinder = new System.Windows.Forms.TreeView();
            this.treeViewCabinetBinder2 = new System.Windows.Forms.TreeView();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelMessageStart = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.buttonBack = new System.Windows.Forms.Button();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DFContextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DFContextMenuStripImage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DF_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.DFFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.DFSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.DFPrintDocumentFull = new System.Drawing.Printing.PrintDocument();
            this.DFPrintDialog = new System.Windows.Forms.PrintDialog();
            this.DFPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.groupBoxDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCabinetSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinderSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearchInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDF
            // 
            this.labelDF.AutoSize = true;
            this.labelDF.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.labelDF.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDF.ForeColor = System.Drawing.Color.Green;
            this.labelDF.Location = new System.Drawing.Point(8, 8);
            this.labelDF.Name = "labelDF";
            this.labelDF.Padding = new System.Windows.Forms.Padding(5);
            this.labelDF.Size = new System.Drawing.Size(30, 24);
            this.labelDF.TabIndex = 101;
            this.labelDF.Text = "・　ファイルの表示・検索";
            // 
            // groupBoxDisplay
            // 
            this.groupBoxDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDisplay.Controls.Add(this.radioButtonDisplayList);
            this.groupBoxDisplay.Controls.Add(this.radioButtonDisplayImage);
            this.groupBoxDisplay.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxDisplay.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxDisplay.Location = new System.Drawing.Point(566, 2);
            this.groupBoxDisplay.Name = "groupBoxDisplay";
            this.groupBoxDisplay.Size = new System.Drawing.Size(186, 38);
            this.groupBoxDisplay.TabIndex = 102;
            this.groupBoxDisplay.TabStop = false;
            this.groupBoxDisplay.Text = "表示";
            // 
            // radioButtonDisplayList
            // 
            this.radioButtonDisplayList.AutoSize = true;
            this.radioButtonDisplayList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButtonDisplayList.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonDisplayList.ForeColor = System.Drawing.Color.Black;
            this.radioButtonDisplayList.Location = new System.Drawing.Point(12, 15);
            this.radioButtonDisplayList.Name = "radioButtonDisplayList";
            this.radioButtonDisplayList.Size = new System.Drawing.Size(70, 18);
            this.radioButtonDisplayList.TabIndex = 103;
            this.radioButtonDisplayList.Text = "ファイル";
            this.radioButtonDisplayList.UseVisualStyleBackColor = true;
            this.radioButtonDisplayList.CheckedChanged += new System.EventHandler(this.DF_RadioButton_CheckedChanged);
            this.radioButtonDisplayList.Click += new System.EventHandler(this.DF_RadioButton_Clicked);
            // 
            // radioButtonDisplayImage
            // 
            this.radioButtonDisplayImage.AutoSize = true;
            this.radioButtonDisplayImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButtonDisplayImage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonDisplayImage.ForeColor = System.Drawing.Color.Black;
            this.radioButtonDisplayImage.Location = new System.Drawing.Point(96, 15);
            this.radioButtonDisplayImage.Name = "radioButtonDisplayImage";
            this.radioButtonDisplayImage.Size = new System.Drawing.Size(70, 18);
            this.radioButtonDisplayImage.TabIndex = 104;
            this.radioButtonDisplayImage.Text = "写真";
            this.radioButtonDisplayImage.UseVisualStyleBackColor = true;
            this.radioButtonDisplayImage.CheckedChanged += new System.EventHandler(this.DF_RadioButton_CheckedChanged);
            this.radioButtonDisplayImage.Click += new System.EventHandler(this.DF_RadioButton_Clicked);
            // 
            // buttonDisplayFile
            // 
            this.buttonDisplayFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDisplayFile.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonDisplayFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDisplayFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDisplayFile.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDisplayFile.ForeColor = System.Drawing.Color.Black;
            this.buttonDisplayFile.Location = new System.Drawing.Point(760, 8);
            this.buttonDisplayFile.Name = "buttonDisplayFile";
            this.buttonDisplayFile.Size = new System.Drawing.Size(110, 29);
            this.buttonDisplayFile.TabIndex = 105;
            this.buttonDisplayFile.Text = "ファイルの表示";
            this.buttonDisplayFile.UseVisualStyleBackColor = false;
            this.buttonDisplayFile.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonDisplayImage
            // 
            this.buttonDisplayImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDisplayImage.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonDisplayImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDisplayImage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDisplayImage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDisplayImage.ForeColor = System.Drawing.Color.Black;
            this.buttonDisplayImage.Location = new System.Drawing.Point(874, 8);
            this.buttonDisplayImage.Name = "buttonDisplayImage";
            this.buttonDisplayImage.Size = new System.Drawing.Size(110, 29);
            this.buttonDisplayImage.TabIndex = 106;
            this.buttonDisplayImage.Text = "写真の表示";
            this.buttonDisplayImage.UseVisualStyleBackColor = false;
            this.buttonDisplayImage.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBoxCabinetSelect
            // 
            this.pictureBoxCabinetSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxCabinetSelect.Image = global::DF_FileSearch.Properties.Resources.Folder16x16x2;
            this.pictureBoxCabinetSelect.Location = new System.Drawing.Point(8, 48);
            this.pictureBoxCabinetSelect.Name = "pictureBoxCabinetSelect";
            this.pictureBoxCabinetSelect.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxCabinetSelect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCabinetSelect.TabIndex = 107;
            this.pictureBoxCabinetSelect.TabStop = false;
            this.pictureBoxCabinetSelect.Click += new System.EventHandler(this.DF_PictureBox_Clicked);
            // 
            // pictureBoxBinderSelect
            // 
            this.pictureBoxBinderSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBinderSelect.Image = global::DF_FileSearch.Properties.Resources.Folder16x16;
            this.pictureBoxBinderSelect.Location = new System.Drawing.Point(260, 48);
            this.pictureBoxBinderSelect.Name = "pictureBoxBinderSelect";
            this.pictureBoxBinderSelect.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxBinderSelect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxBinderSelect.TabIndex = 108;
            this.pictureBoxBinderSelect.TabStop = false;
            this.pictureBoxBinderSelect.Click += new System.EventHandler(this.DF_PictureBox_Clicked);
            // 
            // labelCabinetName
            // 
            this.labelCabinetName.AutoSize = true;
            this.labelCabinetName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCabinetName.ForeColor = System.Drawing.Color.Navy;
            this.labelCabinetName.Location = new System.Drawing.Point(28, 49);
            this.labelCabinetName.MaximumSize = new System.Drawing.Size(225, 0);
            this.labelCabinetName.Name = "labelCabinetName";
            this.labelCabinetName.Size = new System.Drawing.Size(13, 14);
            this.labelCabinetName.TabIndex = 109;
            this.labelCabinetName.Text = "・";
            this.labelCabinetName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCabinetName.Click += new System.EventHandler(this.DF_Label_Clicked);
            // 
            // labelBinderName
            // 
            this.labelBinderName.AutoSize = true;
            this.labelBinderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName.ForeColor = System.Drawing.Color.Navy;
            this.labelBinderName.Location = new System.Drawing.Point(280, 49);
            this.labelBinderName.MaximumSize = new System.Drawing.Size(280, 0);
            this.labelBinderName.Name = "labelBinderName";
            this.labelBinderName.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName.TabIndex = 110;
            this.labelBinderName.Text = "・";
            this.labelBinderName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelBinderName.Click += new System.EventHandler(this.DF_Label_Clicked);
            // 
            // labelFolderName
            // 
            this.labelFolderName.AutoSize = true;
            this.labelFolderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFolderName.ForeColor = System.Drawing.Color.Green;
            this.labelFolderName.Location = new System.Drawing.Point(8, 70);
            this.labelFolderName.MaximumSize = new System.Drawing.Size(740, 0);
            this.labelFolderName.Name = "labelFolderName";
            this.labelFolderName.Size = new System.Drawing.Size(13, 14);
            this.labelFolderName.TabIndex = 111;
            this.labelFolderName.Text = "・";
            // 
            // buttonFileOrganize
            // 
            this.buttonFileOrganize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFileOrganize.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonFileOrganize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFileOrganize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFileOrganize.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFileOrganize.ForeColor = System.Drawing.Color.Black;
            this.buttonFileOrganize.Location = new System.Drawing.Point(644, 44);
            this.buttonFileOrganize.Name = "buttonFileOrganize";
            this.buttonFileOrganize.Size = new System.Drawing.Size(112, 29);
            this.buttonFileOrganize.TabIndex = 112;
            this.buttonFileOrganize.Text = "インテリジェント・バインダー";
            this.buttonFileOrganize.UseVisualStyleBackColor = false;
            this.buttonFileOrganize.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonFolderName
            // 
            this.buttonFolderName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFolderName.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonFolderName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFolderName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFolderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFolderName.ForeColor = System.Drawing.Color.Black;
            this.buttonFolderName.Location = new System.Drawing.Point(760, 44);
            this.buttonFolderName.Name = "buttonFolderName";
            this.buttonFolderName.Size = new System.Drawing.Size(110, 29);
            this.buttonFolderName.TabIndex = 113;
            this.buttonFolderName.Text = "フォルダの選択";
            this.buttonFolderName.UseVisualStyleBackColor = false;
            this.buttonFolderName.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonTools
            // 
            this.buttonTools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTools.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonTools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonTools.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonTools.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTools.ForeColor = System.Drawing.Color.Black;
            this.buttonTools.Location = new System.Drawing.Point(874, 44);
            this.buttonTools.Name = "buttonTools";
            this.buttonTools.Size = new System.Drawing.Size(110, 29);
            this.buttonTools.TabIndex = 114;
            this.buttonTools.Text = "ツール";
            this.buttonTools.UseVisualStyleBackColor = false;
            this.buttonTools.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBoxSearchInput
            // 
            this.pictureBoxSearchInput.BackColor = System.Drawing.Color.FromArgb(230, 230, 255);
            this.pictureBoxSearchInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSearchInput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSearchInput.Location = new System.Drawing.Point(8, 94);
            this.pictureBoxSearchInput.Name = "pictureBoxSearchInput";
            this.pictureBoxSearchInput.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxSearchInput.TabIndex = 115;
            this.pictureBoxSearchInput.TabStop = false;
            this.pictureBoxSearchInput.Click += new System.EventHandler(this.DF_Start_SimpleSearch);
            // 
            // textBoxSearchText
            // 
            this.textBoxSearchText.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSearchText.Location = new System.Drawing.Point(34, 94);
            this.textBoxSearchText.Name = "textBoxSearchText";
            this.textBoxSearchText.Size = new System.Drawing.Size(200, 22);
            this.textBoxSearchText.TabIndex = 116;
            this.textBoxSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_SimpleFilter_KeyDown);
            this.textBoxSearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DF_SimpleFilter_KeyCheck);
            this.textBoxSearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DF_SimpleFilter_KeyInput);
            // 
            // buttonSetupFile
            // 
            this.buttonSetupFile.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonSetupFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSetupFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSetupFile.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetupFile.ForeColor = System.Drawing.Color.Black;
            this.buttonSetupFile.Location = new System.Drawing.Point(240, 92);
            this.buttonSetupFile.Name = "buttonSetupFile";
            this.buttonSetupFile.Size = new System.Drawing.Size(110, 26);
            this.buttonSetupFile.TabIndex = 117;
            this.buttonSetupFile.Text = "検索詳細設定";
            this.buttonSetupFile.UseVisualStyleBackColor = false;
            this.buttonSetupFile.Visible = false;
            this.buttonSetupFile.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonColorSelection
            // 
            this.buttonColorSelection.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonColorSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonColorSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonColorSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonColorSelection.ForeColor = System.Drawing.Color.Black;
            this.buttonColorSelection.Location = new System.Drawing.Point(354, 92);
            this.buttonColorSelection.Name = "buttonColorSelection";
            this.buttonColorSelection.Size = new System.Drawing.Size(110, 26);
            this.buttonColorSelection.TabIndex = 118;
            this.buttonColorSelection.Text = "カラーコード";
            this.buttonColorSelection.UseVisualStyleBackColor = false;
            this.buttonColorSelection.Visible = false;
            this.buttonColorSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSearchName
            // 
            this.buttonSearchName.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonSearchName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSearchName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSearchName.ForeColor = System.Drawing.Color.Black;
            this.buttonSearchName.Location = new System.Drawing.Point(418, 120);
            this.buttonSearchName.Name = "buttonSearchName";
            this.buttonSearchName.Size = new System.Drawing.Size(98, 26);
            this.buttonSearchName.TabIndex = 137;
            this.buttonSearchName.Text = "「しおり」で検索";
            this.buttonSearchName.UseVisualStyleBackColor = false;
            this.buttonSearchName.Visible = false;
            this.buttonSearchName.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSetupRegister
            // 
            this.buttonSetupRegister.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonSetupRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSetupRegister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSetupRegister.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetupRegister.ForeColor = System.Drawing.Color.Black;
            this.buttonSetupRegister.Location = new System.Drawing.Point(520, 120);
            this.buttonSetupRegister.Name = "buttonSetupRegister";
            this.buttonSetupRegister.Size = new System.Drawing.Size(98, 26);
            this.buttonSetupRegister.TabIndex = 138;
            this.buttonSetupRegister.Text = "「しおり」の登録";
            this.buttonSetupRegister.UseVisualStyleBackColor = false;
            this.buttonSetupRegister.Visible = false;
            this.buttonSetupRegister.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // comboBoxDisplayOrder
            // 
            this.comboBoxDisplayOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDisplayOrder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxDisplayOrder.FormattingEnabled = true;
            this.comboBoxDisplayOrder.Location = new System.Drawing.Point(468, 94);
            this.comboBoxDisplayOrder.Name = "comboBoxDisplayOrder";
            this.comboBoxDisplayOrder.Size = new System.Drawing.Size(150, 22);
            this.comboBoxDisplayOrder.TabIndex = 119;
            this.comboBoxDisplayOrder.Visible = false;
            this.comboBoxDisplayOrder.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // comboBoxThumbnailSize
            // 
            this.comboBoxThumbnailSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxThumbnailSize.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxThumbnailSize.FormattingEnabled = true;
            this.comboBoxThumbnailSize.Location = new System.Drawing.Point(284, 123);
            this.comboBoxThumbnailSize.Name = "comboBoxThumbnailSize";
            this.comboBoxThumbnailSize.Size = new System.Drawing.Size(130, 22);
            this.comboBoxThumbnailSize.TabIndex = 120;
            this.comboBoxThumbnailSize.Visible = false;
            this.comboBoxThumbnailSize.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxThumbnailSize_SelectedIndexChanged);
            // 
            // buttonDisplayOrder
            // 
            this.buttonDisplayOrder.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonDisplayOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDisplayOrder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDisplayOrder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDisplayOrder.ForeColor = System.Drawing.Color.Black;
            this.buttonDisplayOrder.Location = new System.Drawing.Point(622, 120);
            this.buttonDisplayOrder.Name = "buttonDisplayOrder";
            this.buttonDisplayOrder.Size = new System.Drawing.Size(130, 26);
            this.buttonDisplayOrder.TabIndex = 121;
            this.buttonDisplayOrder.Text = "表示順序の変更";
            this.buttonDisplayOrder.UseVisualStyleBackColor = false;
            this.buttonDisplayOrder.Visible = false;
            this.buttonDisplayOrder.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // checkBoxSubFolderDisplay
            // 
            this.checkBoxSubFolderDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSubFolderDisplay.AutoSize = true;
            this.checkBoxSubFolderDisplay.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSubFolderDisplay.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSubFolderDisplay.Location = new System.Drawing.Point(732, 96);
            this.checkBoxSubFolderDisplay.Name = "checkBoxSubFolderDisplay";
            this.checkBoxSubFolderDisplay.Size = new System.Drawing.Size(110, 18);
            this.checkBoxSubFolderDisplay.TabIndex = 122;
            this.checkBoxSubFolderDisplay.Text = "サブフォルダも表示";
            this.checkBoxSubFolderDisplay.UseVisualStyleBackColor = true;
            // 
            // checkBoxTTDisplay
            // 
            this.checkBoxTTDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxTTDisplay.AutoSize = true;
            this.checkBoxTTDisplay.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxTTDisplay.ForeColor = System.Drawing.Color.Black;
            this.checkBoxTTDisplay.Location = new System.Drawing.Point(860, 96);
            this.checkBoxTTDisplay.Name = "checkBoxTTDisplay";
            this.checkBoxTTDisplay.Size = new System.Drawing.Size(110, 18);
            this.checkBoxTTDisplay.TabIndex = 123;
            this.checkBoxTTDisplay.Text = "付加情報の自動表示";
            this.checkBoxTTDisplay.UseVisualStyleBackColor = true;
            // 
            // buttonSlideShow
            // 
            this.buttonSlideShow.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonSlideShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSlideShow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSlideShow.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideShow.ForeColor = System.Drawing.Color.Black;
            this.buttonSlideShow.Location = new System.Drawing.Point(8, 122);
            this.buttonSlideShow.Name = "buttonSlideShow";
            this.buttonSlideShow.Size = new System.Drawing.Size(100, 24);
            this.buttonSlideShow.TabIndex = 124;
            this.buttonSlideShow.Text = "スライドショー";
            this.buttonSlideShow.UseVisualStyleBackColor = false;
            this.buttonSlideShow.Visible = false;
            this.buttonSlideShow.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelectAll.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSelectAll.ForeColor = System.Drawing.Color.Black;
            this.buttonSelectAll.Location = new System.Drawing.Point(112, 122);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(80, 24);
            this.buttonSelectAll.TabIndex = 125;
            this.buttonSelectAll.Text = "全てを選択";
            this.buttonSelectAll.UseVisualStyleBackColor = false;
            this.buttonSelectAll.Visible = false;
            this.buttonSelectAll.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSelectNO
            // 
            this.buttonSelectNO.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonSelectNO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelectNO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelectNO.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSelectNO.ForeColor = System.Drawing.Color.Black;
            this.buttonSelectNO.Location = new System.Drawing.Point(196, 122);
            this.buttonSelectNO.Name = "buttonSelectNO";
            this.buttonSelectNO.Size = new System.Drawing.Size(80, 24);
            this.buttonSelectNO.TabIndex = 126;
            this.buttonSelectNO.Text = "選択なし";
            this.buttonSelectNO.UseVisualStyleBackColor = false;
            this.buttonSelectNO.Visible = false;
            this.buttonSelectNO.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.splitContainer.Location = new System.Drawing.Point(8, 150);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer.Panel1.Controls.Add(this.treeViewCabinetBinder);
            this.splitContainer.Panel1.Controls.Add(this.treeViewCabinetBinder2);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer.Panel2.Controls.Add(this.listView);
            this.splitContainer.Panel2.Controls.Add(this.flowLayoutPanel);
            this.splitContainer.Size = new System.Drawing.Size(976, 462);
            this.splitContainer.SplitterDistance = 270;
            this.splitContainer.TabIndex = 127;
            // 
            // treeViewCabinetBinder
            // 
            this.treeViewCabinetBinder.BackColor = System.Drawing.Color.White;
            this.treeViewCabinetBinder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewCabinetBinder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeViewCabinetBinder.ContextMenuStrip = this.DFContextMenuStripTree;
            this.treeViewCabinetBinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewCabinetBinder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeViewCabinetBinder.ForeColor = System.Drawing.Color.Black;
            this.treeViewCabinetBinder.HideSelection = false;
            this.treeViewCabinetBinder.ItemHeight = 20;
            this.treeViewCabinetBinder.LineColor = System.Drawing.Color.LightGray;
            this.treeViewCabinetBinder.Location = new System.Drawing.Point(0, 0);
            this.treeViewCabinetBinder.Name = "treeViewCabinetBinder";
            this.treeViewCabinetBinder.Size = new System.Drawing.Size(270, 462);
            this.treeViewCabinetBinder.TabIndex = 128;
            this.treeViewCabinetBinder.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DF_NodeSelected_CabinetBinder);
            this.treeViewCabinetBinder.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DF_NodeSelected_DoubleClick);
            this.treeViewCabinetBinder.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.DF_NodeMouseHoverEvent);
            this.treeViewCabinetBinder.Click += new System.EventHandler(this.DF_TreeView_NodeClicked);
            // 
            // treeViewCabinetBinder2
            // 
            this.treeViewCabinetBinder2.BackColor = System.Drawing.Color.White;
            this.treeViewCabinetBinder2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewCabinetBinder2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeViewCabinetBinder2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewCabinetBinder2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeViewCabinetBinder2.ForeColor = System.Drawing.Color.Black;
            this.treeViewCabinetBinder2.HideSelection = false;
            this.treeViewCabinetBinder2.ItemHeight = 20;
            this.treeViewCabinetBinder2.LineColor = System.Drawing.Color.LightGray;
            this.treeViewCabinetBinder2.Location = new System.Drawing.Point(0, 0);
            this.treeViewCabinetBinder2.Name = "treeViewCabinetBinder2";
            this.treeViewCabinetBinder2.Size = new System.Drawing.Size(270, 462);
            this.treeViewCabinetBinder2.TabIndex = 129;
            this.treeViewCabinetBinder2.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DF_NodeSelected_CabinetBinder2);
            // 
            // listView
            // 
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.ForeColor = System.Drawing.Color.Black;
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(702, 462);
            this.listView.TabIndex = 130;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DF_ListView2_MouseClick);
            this.listView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DF_ListView_MouseMove);
            this.listView.MouseLeave += new System.EventHandler(this.DF_ListView_MouseLeave);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ファイル名";
            this.columnHeader2.Width = 400;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "サイズ";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "バインダー整理日時";
            this.columnHeader4.Width = 170;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "更新日時";
            this.columnHeader5.Width = 170;
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoScroll = true;
            this.flowLayoutPanel.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(702, 462);
            this.flowLayoutPanel.TabIndex = 131;
            this.flowLayoutPanel.Click += new System.EventHandler(this.DF_FlowLayoutPanel_Clicked);
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = global::DF_FileSearch.Properties.Resources.PlazaLogo_6;
            this.pictureBoxDF.Location = new System.Drawing.Point(8, 626);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDF.TabIndex = 132;
            this.pictureBoxDF.TabStop = false;
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(42, 632);
            this.labelMessage.MaximumSize = new System.Drawing.Size(640, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 133;
            this.labelMessage.Text = "・";
            // 
            // labelMessageStart
            // 
            this.labelMessageStart.AutoSize = true;
            this.labelMessageStart.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessageStart.ForeColor = System.Drawing.Color.Green;
            this.labelMessageStart.Location = new System.Drawing.Point(20, 170);
            this.labelMessageStart.Name = "labelMessageStart";
            this.labelMessageStart.Size = new System.Drawing.Size(13, 14);
            this.labelMessageStart.TabIndex = 134;
            this.labelMessageStart.Text = "・";
            this.labelMessageStart.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(740, 636);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(135, 12);
            this.progressBar.TabIndex = 135;
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(909, 623);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 29);
            this.buttonBack.TabIndex = 136;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_ListView_OpenContextMenu);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            this.DFContextMenuStrip.MouseLeave += new System.EventHandler(this.DF_ContextMene_MouseLeave);
            // 
            // DFContextMenuStripTree
            // 
            this.DFContextMenuStripTree.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.DFContextMenuStripTree.Name = "DFContextMenuStripTree";
            this.DFContextMenuStripTree.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStripTree.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_TreeView_ContextMenu_ItemClicked);
            // 
            // DFContextMenuStripImage
            // 
            this.DFContextMenuStripImage.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.DFContextMenuStripImage.Name = "DFContextMenuStripImage";
            this.DFContextMenuStripImage.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStripImage.Opening += new System.ComponentModel.CancelEventHandler(this.DF_PictureBox_OpenContextMenu);
            this.DFContextMenuStripImage.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenuImage_ItemClicked);
            // 
            // DFPrintDocumentFull
            // 
            this.DFPrintDocumentFull.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.DF_Print_ImageFull);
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
            this.DFPrintPreviewDialog.Name = "DFPrintPreviewDialog";
            this.DFPrintPreviewDialog.Visible = false;
            this.DFPrintPreviewDialog.Load += new System.EventHandler(this.DF_PrintPreview_Load);
            // 
            // V4_FormDF_FileSearch3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(992, 663);
            this.Controls.Add(this.labelMessageStart);
            this.Controls.Add(this.labelDF);
            this.Controls.Add(this.groupBoxDisplay);
            this.Controls.Add(this.buttonDisplayFile);
            this.Controls.Add(this.buttonDisplayImage);
            this.Controls.Add(this.pictureBoxCabinetSelect);
            this.Controls.Add(this.labelCabinetName);
            this.Controls.Add(this.pictureBoxBinderSelect);
            this.Controls.Add(this.labelBinderName);
            this.Controls.Add(this.labelFolderName);
            this.Controls.Add(this.buttonFileOrganize);
            this.Controls.Add(this.buttonFolderName);
            this.Controls.Add(this.buttonTools);
            this.Controls.Add(this.pictureBoxSearchInput);
            this.Controls.Add(this.textBoxSearchText);
            this.Controls.Add(this.buttonSetupFile);
            this.Controls.Add(this.buttonColorSelection);
            this.Controls.Add(this.buttonSearchName);
            this.Controls.Add(this.buttonSetupRegister);
            this.Controls.Add(this.comboBoxDisplayOrder);
            this.Controls.Add(this.comboBoxThumbnailSize);
            this.Controls.Add(this.buttonDisplayOrder);
            this.Controls.Add(this.checkBoxSubFolderDisplay);
            this.Controls.Add(this.checkBoxTTDisplay);
            this.Controls.Add(this.buttonSlideShow);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.buttonSelectNO);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonBack);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.Name = "V4_FormDF_FileSearch3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (FileSearch3)";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.Load += new System.EventHandler(this.V4_FormDF_FileSearch3_Load);
            this.SizeChanged += new System.EventHandler(this.FormSize_Changed);
            this.Resize += new System.EventHandler(this.DF_FormSize_Changed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.groupBoxDisplay.ResumeLayout(false);
            this.groupBoxDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCabinetSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinderSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearchInput)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // 「しおり」（保存した検索条件）で検索する・今の検索条件を「しおり」に登録する
        private System.Windows.Forms.Button buttonSearchName;
        private System.Windows.Forms.Button buttonSetupRegister;
    }
}
