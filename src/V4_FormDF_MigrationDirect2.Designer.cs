using System;
using System.Runtime;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V4_FormDF_MigrationDirect2 : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V4_FormDF_MigrationDirect2));

            this.buttonStep1 = new System.Windows.Forms.Button();
            this.buttonStep2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.groupBoxRule = new System.Windows.Forms.GroupBox();
            this.buttonInstruction = new System.Windows.Forms.Button();
            this.buttonBinderSelection = new System.Windows.Forms.Button();
            this.treeViewCabinetBinder = new System.Windows.Forms.TreeView();
            this.listView = new System.Windows.Forms.ListView();
            this.groupBoxFolder = new System.Windows.Forms.GroupBox();
            this.labelFolderSelected = new System.Windows.Forms.Label();
            this.treeView = new System.Windows.Forms.TreeView();
            this.buttonToolFolderManage = new System.Windows.Forms.Button();
            this.buttonNext1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBoxConfirmation = new System.Windows.Forms.GroupBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.groupBoxFileSaveOption = new System.Windows.Forms.GroupBox();
            this.labelFileCopy = new System.Windows.Forms.Label();
            this.labelFileDelete = new System.Windows.Forms.Label();
            this.checkBoxFileCopy = new System.Windows.Forms.CheckBox();
            this.checkBoxFileDelete = new System.Windows.Forms.CheckBox();
            this.labelConfirmFileNameOriginal = new System.Windows.Forms.Label();
            this.labelConfirmFileExtension = new System.Windows.Forms.Label();
            this.labelConfirmExtension = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.labelSaveMessage = new System.Windows.Forms.Label();
            this.textBoxKeyword = new System.Windows.Forms.TextBox();
            this.labelKWList = new System.Windows.Forms.Label();
            this.labelConfirmBinderURL = new System.Windows.Forms.Label();
            this.labelConfirmBinderExplanation = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelConfirmBinderName = new System.Windows.Forms.Label();
            this.labelConfirmSaveFolder = new System.Windows.Forms.Label();
            this.labelConfirmFileNameNew = new System.Windows.Forms.Label();
            this.labelConfirmFileName = new System.Windows.Forms.Label();
            this.buttonFileSave = new System.Windows.Forms.Button();
            this.buttonStep3 = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.checkBoxDisplayAutomatic = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxFileName = new System.Windows.Forms.GroupBox();
            this.labelPostFix = new System.Windows.Forms.Label();
            this.textBoxFileNamePost = new System.Windows.Forms.TextBox();
            this.labelPreFix = new System.Windows.Forms.Label();
            this.textBoxFileNamePre = new System.Windows.Forms.TextBox();
            this.labelFileNamePrePost = new System.Windows.Forms.Label();
            this.checkBoxFileNamePrePost = new System.Windows.Forms.CheckBox();
            this.labelFileNameOriginal = new System.Windows.Forms.Label();
            this.buttonNext3 = new System.Windows.Forms.Button();
            this.buttonToolFileName = new System.Windows.Forms.Button();
            this.textBoxFileNameRule = new System.Windows.Forms.TextBox();
            this.checkBoxFileNameOriginal = new System.Windows.Forms.CheckBox();
            this.labelFileNameRule = new System.Windows.Forms.Label();
            this.labelFileNameRuleNew = new System.Windows.Forms.Label();
            this.checkBoxFileNameRule = new System.Windows.Forms.CheckBox();
            this.groupBoxKWGroup = new System.Windows.Forms.GroupBox();
            this.labelKWSingle5 = new System.Windows.Forms.Label();
            this.labelKWSingle6 = new System.Windows.Forms.Label();
            this.labelKWSingleTitle5 = new System.Windows.Forms.Label();
            this.labelKWSingleTitle6 = new System.Windows.Forms.Label();
            this.labelKWSingleTable = new System.Windows.Forms.Label();
            this.labelKWMTable = new System.Windows.Forms.Label();
            this.labelKWMTitle6 = new System.Windows.Forms.Label();
            this.labelKWMTitle5 = new System.Windows.Forms.Label();
            this.labelKWM6 = new System.Windows.Forms.Label();
            this.labelKWM5 = new System.Windows.Forms.Label();
            this.labelKWMTitle4 = new System.Windows.Forms.Label();
            this.labelKWMTitle3 = new System.Windows.Forms.Label();
            this.labelKWMTitle2 = new System.Windows.Forms.Label();
            this.buttonKWSingle = new System.Windows.Forms.Button();
            this.labelKWSingle1 = new System.Windows.Forms.Label();
            this.labelKWMTitle1 = new System.Windows.Forms.Label();
            this.labelKWSingle2 = new System.Windows.Forms.Label();
            this.labelKWM4 = new System.Windows.Forms.Label();
            this.labelKWSingle3 = new System.Windows.Forms.Label();
            this.labelKWM3 = new System.Windows.Forms.Label();
            this.labelKWSingle4 = new System.Windows.Forms.Label();
            this.labelKWM2 = new System.Windows.Forms.Label();
            this.labelKWSingleTitle1 = new System.Windows.Forms.Label();
            this.labelKWM1 = new System.Windows.Forms.Label();
            this.labelKWSingleTitle2 = new System.Windows.Forms.Label();
            this.buttonKWMultiple = new System.Windows.Forms.Button();
            this.labelErrorMessage = new System.Windows.Forms.Label();
            this.comboBoxKeyInput = new System.Windows.Forms.ComboBox();
            this.labelKWSingleTitle3 = new System.Windows.Forms.Label();
            this.buttonToolKWGroup = new System.Windows.Forms.Button();
            this.labelKWSingleTitle4 = new System.Windows.Forms.Label();
            this.buttonNext2 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBoxTagExplanation = new System.Windows.Forms.GroupBox();
            this.labelColorCodeDescription = new System.Windows.Forms.Label();
            this.buttonColor = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonColorSelection = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonNext4 = new System.Windows.Forms.Button();
            this.textBoxTag = new System.Windows.Forms.TextBox();
            this.buttonTag = new System.Windows.Forms.Button();
            this.textBoxExplanation = new System.Windows.Forms.TextBox();
            this.buttonStep5 = new System.Windows.Forms.Button();
            this.buttonStep6 = new System.Windows.Forms.Button();
            this.buttonStep4 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.labelBinderName = new System.Windows.Forms.Label();
            this.labelBinderURL = new System.Windows.Forms.Label();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.DFContextMenuStripListView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.treeViewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelDescription = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBoxRule.SuspendLayout();
            this.groupBoxFolder.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxConfirmation.SuspendLayout();
            this.groupBoxFileSaveOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBoxFileName.SuspendLayout();
            this.groupBoxKWGroup.SuspendLayout();
            this.groupBoxTagExplanation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonStep1
            // 
            this.buttonStep1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonStep1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStep1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonStep1.ForeColor = System.Drawing.Color.Black;
            this.buttonStep1.Location = new System.Drawing.Point(iKWSetTableEntryNum, iSQLitePositionKWM2);
            this.buttonStep1.Name = "buttonStep1";
            this.buttonStep1.Size = new System.Drawing.Size(160, 29);
            this.buttonStep1.TabIndex = 1;
            this.buttonStep1.Text = "[1]  「手順書・バインダー」";
            this.buttonStep1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStep1.UseVisualStyleBackColor = false;
            this.buttonStep1.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonStep2
            // 
            this.buttonStep2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonStep2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStep2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonStep2.ForeColor = System.Drawing.Color.Black;
            this.buttonStep2.Location = new System.Drawing.Point(174, iSQLitePositionKWM2);
            this.buttonStep2.Name = "buttonStep2";
            this.buttonStep2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonStep2.Size = new System.Drawing.Size(160, 29);
            this.buttonStep2.TabIndex = 2;
            this.buttonStep2.Text = "[2]  ファイル保存場所";
            this.buttonStep2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStep2.UseVisualStyleBackColor = false;
            this.buttonStep2.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.labelMessage);
            this.panel1.Controls.Add(this.groupBoxRule);
            this.panel1.Controls.Add(this.groupBoxFolder);
            this.panel1.Location = new System.Drawing.Point(iKWSetTableEntryNum, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(968, 529);
            this.panel1.TabIndex = 3;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(iSQLitePositionPCName, 502);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 181;
            this.labelMessage.Text = "・";
            // 
            // groupBoxRule
            // 
            this.groupBoxRule.Controls.Add(this.buttonInstruction);
            this.groupBoxRule.Controls.Add(this.buttonBinderSelection);
            this.groupBoxRule.Controls.Add(this.treeViewCabinetBinder);
            this.groupBoxRule.Controls.Add(this.listView);
            this.groupBoxRule.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxRule.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxRule.Location = new System.Drawing.Point(iSQLitePositionPictureTime, 10);
            this.groupBoxRule.Name = "groupBoxRule";
            this.groupBoxRule.Size = new System.Drawing.Size(388, 485);
            this.groupBoxRule.TabIndex = 6;
            this.groupBoxRule.TabStop = false;
            this.groupBoxRule.Text = "　[1]  「手順書・バインダー」を選択してください。";
            // 
            // buttonInstruction
            // 
            this.buttonInstruction.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonInstruction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInstruction.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonInstruction.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInstruction.ForeColor = System.Drawing.Color.Black;
            this.buttonInstruction.Location = new System.Drawing.Point(6, iSQLitePositionCameraModel);
            this.buttonInstruction.Name = "buttonInstruction";
            this.buttonInstruction.Size = new System.Drawing.Size(187, 23);
            this.buttonInstruction.TabIndex = 177;
            this.buttonInstruction.Text = "「手順書」の選択";
            this.buttonInstruction.UseVisualStyleBackColor = false;
            this.buttonInstruction.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonBinderSelection
            // 
            this.buttonBinderSelection.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonBinderSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinderSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinderSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinderSelection.ForeColor = System.Drawing.Color.Black;
            this.buttonBinderSelection.Location = new System.Drawing.Point(195, iSQLitePositionCameraModel);
            this.buttonBinderSelection.Name = "buttonBinderSelection";
            this.buttonBinderSelection.Size = new System.Drawing.Size(187, 23);
            this.buttonBinderSelection.TabIndex = 175;
            this.buttonBinderSelection.Text = "「バインダー」の選択";
            this.buttonBinderSelection.UseVisualStyleBackColor = false;
            this.buttonBinderSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // treeViewCabinetBinder
            // 
            this.treeViewCabinetBinder.AllowDrop = true;
            this.treeViewCabinetBinder.BackColor = System.Drawing.Color.White;
            this.treeViewCabinetBinder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeViewCabinetBinder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeViewCabinetBinder.ForeColor = System.Drawing.Color.Black;
            this.treeViewCabinetBinder.HideSelection = false;
            this.treeViewCabinetBinder.ItemHeight = 20;
            this.treeViewCabinetBinder.LineColor = System.Drawing.Color.LightGray;
            this.treeViewCabinetBinder.Location = new System.Drawing.Point(6, 50);
            this.treeViewCabinetBinder.Name = "treeViewCabinetBinder";
            this.treeViewCabinetBinder.ShowNodeToolTips = true;
            this.treeViewCabinetBinder.Size = new System.Drawing.Size(376, 427);
            this.treeViewCabinetBinder.TabIndex = 332;
            this.treeViewCabinetBinder.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DF_NodeSelected_CabinetBinder);
            // 
            // listView
            // 
            this.listView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listView.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.ForeColor = System.Drawing.Color.Green;
            this.listView.FullRowSelect = true;
            this.listView.Location = new System.Drawing.Point(6, 50);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(376, 428);
            this.listView.TabIndex = 174;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.Click += new System.EventHandler(this.DF_ListView_Clicked);
            this.listView.DoubleClick += new System.EventHandler(this.DF_ListView_DoubleClicked);
            // 
            // groupBoxFolder
            // 
            this.groupBoxFolder.Controls.Add(this.labelFolderSelected);
            this.groupBoxFolder.Controls.Add(this.treeView);
            this.groupBoxFolder.Controls.Add(this.buttonToolFolderManage);
            this.groupBoxFolder.Controls.Add(this.buttonNext1);
            this.groupBoxFolder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxFolder.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxFolder.Location = new System.Drawing.Point(432, 10);
            this.groupBoxFolder.Name = "groupBoxFolder";
            this.groupBoxFolder.Size = new System.Drawing.Size(511, 485);
            this.groupBoxFolder.TabIndex = 7;
            this.groupBoxFolder.TabStop = false;
            this.groupBoxFolder.Text = "　[2]  バインダー内のファイルの保存場所を選択してください。";
            // 
            // labelFolderSelected
            // 
            this.labelFolderSelected.AutoSize = true;
            this.labelFolderSelected.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFolderSelected.ForeColor = System.Drawing.Color.Navy;
            this.labelFolderSelected.Location = new System.Drawing.Point(6, 445);
            this.labelFolderSelected.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelFolderSelected.Name = "labelFolderSelected";
            this.labelFolderSelected.Size = new System.Drawing.Size(13, 14);
            this.labelFolderSelected.TabIndex = 182;
            this.labelFolderSelected.Text = "・";
            // 
            // treeView
            // 
            this.treeView.AllowDrop = true;
            this.treeView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.treeView.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeView.ForeColor = System.Drawing.Color.Black;
            this.treeView.ItemHeight = iSQLitePositionPCName;
            this.treeView.Location = new System.Drawing.Point(6, iSQLitePositionCameraModel);
            this.treeView.Name = "treeView";
            this.treeView.ShowNodeToolTips = true;
            this.treeView.Size = new System.Drawing.Size(388, 414);
            this.treeView.TabIndex = 174;
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseClicked);
            // 
            // buttonToolFolderManage
            // 
            this.buttonToolFolderManage.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.buttonToolFolderManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonToolFolderManage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonToolFolderManage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonToolFolderManage.ForeColor = System.Drawing.Color.Black;
            this.buttonToolFolderManage.Location = new System.Drawing.Point(400, iSQLitePositionCameraModel);
            this.buttonToolFolderManage.Name = "buttonToolFolderManage";
            this.buttonToolFolderManage.Size = new System.Drawing.Size(100, 30);
            this.buttonToolFolderManage.TabIndex = 172;
            this.buttonToolFolderManage.Text = "フォルダ編集";
            this.buttonToolFolderManage.UseVisualStyleBackColor = false;
            this.buttonToolFolderManage.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonNext1
            // 
            this.buttonNext1.BackColor = System.Drawing.Color.FromArgb(235, 255, 255);
            this.buttonNext1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNext1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNext1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNext1.ForeColor = System.Drawing.Color.Black;
            this.buttonNext1.Location = new System.Drawing.Point(400, 411);
            this.buttonNext1.Name = "buttonNext1";
            this.buttonNext1.Size = new System.Drawing.Size(100, 29);
            this.buttonNext1.TabIndex = 118;
            this.buttonNext1.Text = "次へ";
            this.buttonNext1.UseVisualStyleBackColor = false;
            this.buttonNext1.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.groupBoxConfirmation);
            this.panel3.Location = new System.Drawing.Point(iKWSetTableEntryNum, 76);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(968, 530);
            this.panel3.TabIndex = 5;
            this.panel3.Tag = "[3]  キーワードセット";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(314, 551);
            this.label4.MaximumSize = new System.Drawing.Size(570, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(iKWGroupNamePosition, iKWSetTableEntryNum);
            this.label4.TabIndex = 179;
            this.label4.Text = "・";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(314, 527);
            this.label9.MaximumSize = new System.Drawing.Size(570, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(iKWGroupNamePosition, iKWSetTableEntryNum);
            this.label9.TabIndex = 177;
            this.label9.Text = "・";
            // 
            // groupBoxConfirmation
            // 
            this.groupBoxConfirmation.Controls.Add(this.progressBar);
            this.groupBoxConfirmation.Controls.Add(this.groupBoxFileSaveOption);
            this.groupBoxConfirmation.Controls.Add(this.labelConfirmFileExtension);
            this.groupBoxConfirmation.Controls.Add(this.labelConfirmExtension);
            this.groupBoxConfirmation.Controls.Add(this.pictureBox);
            this.groupBoxConfirmation.Controls.Add(this.labelSaveMessage);
            this.groupBoxConfirmation.Controls.Add(this.textBoxKeyword);
            this.groupBoxConfirmation.Controls.Add(this.labelKWList);
            this.groupBoxConfirmation.Controls.Add(this.labelConfirmBinderURL);
            this.groupBoxConfirmation.Controls.Add(this.labelConfirmBinderExplanation);
            this.groupBoxConfirmation.Controls.Add(this.label14);
            this.groupBoxConfirmation.Controls.Add(this.label10);
            this.groupBoxConfirmation.Controls.Add(this.labelConfirmBinderName);
            this.groupBoxConfirmation.Controls.Add(this.labelConfirmSaveFolder);
            this.groupBoxConfirmation.Controls.Add(this.labelConfirmFileNameNew);
            this.groupBoxConfirmation.Controls.Add(this.labelConfirmFileName);
            this.groupBoxConfirmation.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxConfirmation.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxConfirmation.Location = new System.Drawing.Point(16, 10);
            this.groupBoxConfirmation.Name = "groupBoxConfirmation";
            this.groupBoxConfirmation.Size = new System.Drawing.Size(932, 509);
            this.groupBoxConfirmation.TabIndex = 171;
            this.groupBoxConfirmation.TabStop = false;
            this.groupBoxConfirmation.Text = "[６]  確認";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(538, 489);
            this.progressBar.Name = "progressBar";
            this.progressBar.RightToLeftLayout = true;
            this.progressBar.Size = new System.Drawing.Size(222, iKWSetTableEntryNum);
            this.progressBar.TabIndex = 205;
            // 
            // groupBoxFileSaveOption
            // 
            this.groupBoxFileSaveOption.Controls.Add(this.labelFileCopy);
            this.groupBoxFileSaveOption.Controls.Add(this.labelFileDelete);
            this.groupBoxFileSaveOption.Controls.Add(this.checkBoxFileCopy);
            this.groupBoxFileSaveOption.Controls.Add(this.checkBoxFileDelete);
            this.groupBoxFileSaveOption.Controls.Add(this.labelConfirmFileNameOriginal);
            this.groupBoxFileSaveOption.Location = new System.Drawing.Point(9, 259);
            this.groupBoxFileSaveOption.Name = "groupBoxFileSaveOption";
            this.groupBoxFileSaveOption.Size = new System.Drawing.Size(300, 122);
            this.groupBoxFileSaveOption.TabIndex = 204;
            this.groupBoxFileSaveOption.TabStop = false;
            // 
            // labelFileCopy
            // 
            this.labelFileCopy.AutoSize = true;
            this.labelFileCopy.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileCopy.ForeColor = System.Drawing.Color.Black;
            this.labelFileCopy.Location = new System.Drawing.Point(iSQLitePositionKWM3, iSQLitePositionKWMTitle6);
            this.labelFileCopy.Name = "labelFileCopy";
            this.labelFileCopy.Size = new System.Drawing.Size(125, 14);
            this.labelFileCopy.TabIndex = iKeyInputNumMax;
            this.labelFileCopy.Text = "元のファイルをそのまま残す。";
            // 
            // labelFileDelete
            // 
            this.labelFileDelete.AutoSize = true;
            this.labelFileDelete.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileDelete.ForeColor = System.Drawing.Color.Black;
            this.labelFileDelete.Location = new System.Drawing.Point(iSQLitePositionKWM3, 84);
            this.labelFileDelete.Name = "labelFileDelete";
            this.labelFileDelete.Size = new System.Drawing.Size(144, 14);
            this.labelFileDelete.TabIndex = 203;
            this.labelFileDelete.Text = "元のファイルを移行後削除する。";
            // 
            // checkBoxFileCopy
            // 
            this.checkBoxFileCopy.AutoSize = true;
            this.checkBoxFileCopy.Location = new System.Drawing.Point(iSQLitePositionPictureTime, iSQLitePositionKWMTitle6);
            this.checkBoxFileCopy.Name = "checkBoxFileCopy";
            this.checkBoxFileCopy.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFileCopy.TabIndex = 199;
            this.checkBoxFileCopy.UseVisualStyleBackColor = true;
            this.checkBoxFileCopy.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // checkBoxFileDelete
            // 
            this.checkBoxFileDelete.AutoSize = true;
            this.checkBoxFileDelete.Location = new System.Drawing.Point(iSQLitePositionPictureTime, 84);
            this.checkBoxFileDelete.Name = "checkBoxFileDelete";
            this.checkBoxFileDelete.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFileDelete.TabIndex = 202;
            this.checkBoxFileDelete.UseVisualStyleBackColor = true;
            this.checkBoxFileDelete.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // labelConfirmFileNameOriginal
            // 
            this.labelConfirmFileNameOriginal.AutoSize = true;
            this.labelConfirmFileNameOriginal.BackColor = System.Drawing.Color.White;
            this.labelConfirmFileNameOriginal.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelConfirmFileNameOriginal.ForeColor = System.Drawing.Color.Black;
            this.labelConfirmFileNameOriginal.Location = new System.Drawing.Point(20, 17);
            this.labelConfirmFileNameOriginal.Name = "labelConfirmFileNameOriginal";
            this.labelConfirmFileNameOriginal.Size = new System.Drawing.Size(129, 14);
            this.labelConfirmFileNameOriginal.TabIndex = 201;
            this.labelConfirmFileNameOriginal.Text = "元のファイル保存オプション：";
            // 
            // labelConfirmFileExtension
            // 
            this.labelConfirmFileExtension.AutoSize = true;
            this.labelConfirmFileExtension.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelConfirmFileExtension.ForeColor = System.Drawing.Color.Navy;
            this.labelConfirmFileExtension.Location = new System.Drawing.Point(245, 191);
            this.labelConfirmFileExtension.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelConfirmFileExtension.Name = "labelConfirmFileExtension";
            this.labelConfirmFileExtension.Size = new System.Drawing.Size(13, 14);
            this.labelConfirmFileExtension.TabIndex = 198;
            this.labelConfirmFileExtension.Text = "・";
            // 
            // labelConfirmExtension
            // 
            this.labelConfirmExtension.AutoSize = true;
            this.labelConfirmExtension.BackColor = System.Drawing.Color.White;
            this.labelConfirmExtension.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelConfirmExtension.ForeColor = System.Drawing.Color.Black;
            this.labelConfirmExtension.Location = new System.Drawing.Point(158, 191);
            this.labelConfirmExtension.Name = "labelConfirmExtension";
            this.labelConfirmExtension.Size = new System.Drawing.Size(81, 14);
            this.labelConfirmExtension.TabIndex = 197;
            this.labelConfirmExtension.Text = "エクステンション：";
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(323, 266);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(iKeyInputNumMax, iKeyInputNumMax);
            this.pictureBox.TabIndex = 196;
            this.pictureBox.TabStop = false;
            // 
            // labelSaveMessage
            // 
            this.labelSaveMessage.AutoSize = true;
            this.labelSaveMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSaveMessage.ForeColor = System.Drawing.Color.Green;
            this.labelSaveMessage.Location = new System.Drawing.Point(iSQLitePositionPCName, 479);
            this.labelSaveMessage.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelSaveMessage.Name = "labelSaveMessage";
            this.labelSaveMessage.Size = new System.Drawing.Size(13, 14);
            this.labelSaveMessage.TabIndex = 195;
            this.labelSaveMessage.Text = "・";
            // 
            // textBoxKeyword
            // 
            this.textBoxKeyword.BackColor = System.Drawing.Color.White;
            this.textBoxKeyword.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxKeyword.Location = new System.Drawing.Point(538, iSQLitePositionKWMTableName);
            this.textBoxKeyword.Multiline = true;
            this.textBoxKeyword.Name = "textBoxKeyword";
            this.textBoxKeyword.ReadOnly = true;
            this.textBoxKeyword.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxKeyword.Size = new System.Drawing.Size(378, 424);
            this.textBoxKeyword.TabIndex = 172;
            // 
            // labelKWList
            // 
            this.labelKWList.AutoSize = true;
            this.labelKWList.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWList.ForeColor = System.Drawing.Color.Black;
            this.labelKWList.Location = new System.Drawing.Point(541, iSQLitePositionCameraMaker);
            this.labelKWList.Name = "labelKWList";
            this.labelKWList.Size = new System.Drawing.Size(iSQLitePositionKWMTitle5, 14);
            this.labelKWList.TabIndex = 194;
            this.labelKWList.Text = "付加情報";
            // 
            // labelConfirmBinderURL
            // 
            this.labelConfirmBinderURL.AutoSize = true;
            this.labelConfirmBinderURL.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelConfirmBinderURL.ForeColor = System.Drawing.Color.Black;
            this.labelConfirmBinderURL.Location = new System.Drawing.Point(30, 91);
            this.labelConfirmBinderURL.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelConfirmBinderURL.Name = "labelConfirmBinderURL";
            this.labelConfirmBinderURL.Size = new System.Drawing.Size(13, 14);
            this.labelConfirmBinderURL.TabIndex = 172;
            this.labelConfirmBinderURL.Text = "・";
            // 
            // labelConfirmBinderExplanation
            // 
            this.labelConfirmBinderExplanation.AutoSize = true;
            this.labelConfirmBinderExplanation.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelConfirmBinderExplanation.ForeColor = System.Drawing.Color.Green;
            this.labelConfirmBinderExplanation.Location = new System.Drawing.Point(30, iSQLitePositionCreationTime);
            this.labelConfirmBinderExplanation.MaximumSize = new System.Drawing.Size(570, 0);
            this.labelConfirmBinderExplanation.Name = "labelConfirmBinderExplanation";
            this.labelConfirmBinderExplanation.Size = new System.Drawing.Size(13, 14);
            this.labelConfirmBinderExplanation.TabIndex = 171;
            this.labelConfirmBinderExplanation.Text = "・";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(28, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(iSQLitePositionCreationDate, 14);
            this.label14.TabIndex = 170;
            this.label14.Text = "「バインダー」 :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(28, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(iSQLitePositionKWMTitle4, 14);
            this.label10.TabIndex = 166;
            this.label10.Text = "保存先 :";
            // 
            // labelConfirmBinderName
            // 
            this.labelConfirmBinderName.AutoSize = true;
            this.labelConfirmBinderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelConfirmBinderName.ForeColor = System.Drawing.Color.Navy;
            this.labelConfirmBinderName.Location = new System.Drawing.Point(30, iSQLitePositionKWM5);
            this.labelConfirmBinderName.MaximumSize = new System.Drawing.Size(570, 0);
            this.labelConfirmBinderName.Name = "labelConfirmBinderName";
            this.labelConfirmBinderName.Size = new System.Drawing.Size(13, 14);
            this.labelConfirmBinderName.TabIndex = 169;
            this.labelConfirmBinderName.Text = "・";
            // 
            // labelConfirmSaveFolder
            // 
            this.labelConfirmSaveFolder.AutoSize = true;
            this.labelConfirmSaveFolder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelConfirmSaveFolder.ForeColor = System.Drawing.Color.Navy;
            this.labelConfirmSaveFolder.Location = new System.Drawing.Point(30, 148);
            this.labelConfirmSaveFolder.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelConfirmSaveFolder.Name = "labelConfirmSaveFolder";
            this.labelConfirmSaveFolder.Size = new System.Drawing.Size(13, 14);
            this.labelConfirmSaveFolder.TabIndex = 165;
            this.labelConfirmSaveFolder.Text = "・";
            // 
            // labelConfirmFileNameNew
            // 
            this.labelConfirmFileNameNew.AutoSize = true;
            this.labelConfirmFileNameNew.BackColor = System.Drawing.Color.White;
            this.labelConfirmFileNameNew.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelConfirmFileNameNew.ForeColor = System.Drawing.Color.Black;
            this.labelConfirmFileNameNew.Location = new System.Drawing.Point(28, 191);
            this.labelConfirmFileNameNew.Name = "labelConfirmFileNameNew";
            this.labelConfirmFileNameNew.Size = new System.Drawing.Size(iSQLitePositionKWS1, 14);
            this.labelConfirmFileNameNew.TabIndex = 168;
            this.labelConfirmFileNameNew.Text = "ファイル名 :";
            // 
            // labelConfirmFileName
            // 
            this.labelConfirmFileName.AutoSize = true;
            this.labelConfirmFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelConfirmFileName.ForeColor = System.Drawing.Color.Navy;
            this.labelConfirmFileName.Location = new System.Drawing.Point(30, 213);
            this.labelConfirmFileName.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelConfirmFileName.Name = "labelConfirmFileName";
            this.labelConfirmFileName.Size = new System.Drawing.Size(13, 14);
            this.labelConfirmFileName.TabIndex = 167;
            this.labelConfirmFileName.Text = "・";
            // 
            // buttonFileSave
            // 
            this.buttonFileSave.BackColor = System.Drawing.Color.FromArgb(235, 255, 255);
            this.buttonFileSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFileSave.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFileSave.ForeColor = System.Drawing.Color.Black;
            this.buttonFileSave.Location = new System.Drawing.Point(749, 622);
            this.buttonFileSave.Name = "buttonFileSave";
            this.buttonFileSave.Size = new System.Drawing.Size(150, 29);
            this.buttonFileSave.TabIndex = 173;
            this.buttonFileSave.Text = "ファイルを整理";
            this.buttonFileSave.UseVisualStyleBackColor = false;
            this.buttonFileSave.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonStep3
            // 
            this.buttonStep3.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonStep3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStep3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonStep3.ForeColor = System.Drawing.Color.Black;
            this.buttonStep3.Location = new System.Drawing.Point(335, iSQLitePositionKWM2);
            this.buttonStep3.Name = "buttonStep3";
            this.buttonStep3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonStep3.Size = new System.Drawing.Size(160, 29);
            this.buttonStep3.TabIndex = 6;
            this.buttonStep3.Tag = "";
            this.buttonStep3.Text = "[3]  キーワード選択";
            this.buttonStep3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStep3.UseVisualStyleBackColor = false;
            this.buttonStep3.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(905, 622);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 29);
            this.buttonBack.TabIndex = 117;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // checkBoxDisplayAutomatic
            // 
            this.checkBoxDisplayAutomatic.AutoSize = true;
            this.checkBoxDisplayAutomatic.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxDisplayAutomatic.ForeColor = System.Drawing.Color.Black;
            this.checkBoxDisplayAutomatic.Location = new System.Drawing.Point(619, iSQLitePositionKeyInput);
            this.checkBoxDisplayAutomatic.Name = "checkBoxDisplayAutomatic";
            this.checkBoxDisplayAutomatic.Size = new System.Drawing.Size(iKeyInputNumMax, 18);
            this.checkBoxDisplayAutomatic.TabIndex = 171;
            this.checkBoxDisplayAutomatic.Text = "「バインダー」「手順書」内容の自動表示";
            this.checkBoxDisplayAutomatic.UseVisualStyleBackColor = true;
            this.checkBoxDisplayAutomatic.Click += new System.EventHandler(this.DF_CheckBox_Clicked);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.groupBoxFileName);
            this.panel2.Controls.Add(this.groupBoxKWGroup);
            this.panel2.Controls.Add(this.groupBoxTagExplanation);
            this.panel2.Location = new System.Drawing.Point(iKWSetTableEntryNum, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(968, 529);
            this.panel2.TabIndex = 172;
            // 
            // groupBoxFileName
            // 
            this.groupBoxFileName.Controls.Add(this.labelPostFix);
            this.groupBoxFileName.Controls.Add(this.textBoxFileNamePost);
            this.groupBoxFileName.Controls.Add(this.labelPreFix);
            this.groupBoxFileName.Controls.Add(this.textBoxFileNamePre);
            this.groupBoxFileName.Controls.Add(this.labelFileNamePrePost);
            this.groupBoxFileName.Controls.Add(this.checkBoxFileNamePrePost);
            this.groupBoxFileName.Controls.Add(this.labelFileNameOriginal);
            this.groupBoxFileName.Controls.Add(this.buttonNext3);
            this.groupBoxFileName.Controls.Add(this.buttonToolFileName);
            this.groupBoxFileName.Controls.Add(this.textBoxFileNameRule);
            this.groupBoxFileName.Controls.Add(this.checkBoxFileNameOriginal);
            this.groupBoxFileName.Controls.Add(this.labelFileNameRule);
            this.groupBoxFileName.Controls.Add(this.labelFileNameRuleNew);
            this.groupBoxFileName.Controls.Add(this.checkBoxFileNameRule);
            this.groupBoxFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxFileName.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxFileName.Location = new System.Drawing.Point(16, 271);
            this.groupBoxFileName.Name = "groupBoxFileName";
            this.groupBoxFileName.Size = new System.Drawing.Size(636, 248);
            this.groupBoxFileName.TabIndex = 17;
            this.groupBoxFileName.TabStop = false;
            this.groupBoxFileName.Text = "[4]  ファイル名の設定　(必須）";
            // 
            // labelPostFix
            // 
            this.labelPostFix.AutoSize = true;
            this.labelPostFix.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPostFix.ForeColor = System.Drawing.Color.Black;
            this.labelPostFix.Location = new System.Drawing.Point(305, 75);
            this.labelPostFix.Name = "labelPostFix";
            this.labelPostFix.Size = new System.Drawing.Size(iSQLitePositionMigrationDateTime, 14);
            this.labelPostFix.TabIndex = 202;
            this.labelPostFix.Text = "接尾語";
            // 
            // textBoxFileNamePost
            // 
            this.textBoxFileNamePost.BackColor = System.Drawing.Color.White;
            this.textBoxFileNamePost.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxFileNamePost.ForeColor = System.Drawing.Color.Navy;
            this.textBoxFileNamePost.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxFileNamePost.Location = new System.Drawing.Point(355, iSQLitePositionCreationTime);
            this.textBoxFileNamePost.Multiline = true;
            this.textBoxFileNamePost.Name = "textBoxFileNamePost";
            this.textBoxFileNamePost.Size = new System.Drawing.Size(180, 20);
            this.textBoxFileNamePost.TabIndex = 201;
            this.textBoxFileNamePost.TextChanged += new System.EventHandler(this.DF_TextBox_PrePostTextChanged);
            // 
            // labelPreFix
            // 
            this.labelPreFix.AutoSize = true;
            this.labelPreFix.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPreFix.ForeColor = System.Drawing.Color.Black;
            this.labelPreFix.Location = new System.Drawing.Point(iSQLitePositionKWM6, 74);
            this.labelPreFix.Name = "labelPreFix";
            this.labelPreFix.Size = new System.Drawing.Size(iSQLitePositionMigrationDateTime, 14);
            this.labelPreFix.TabIndex = iKeyInputNumMax;
            this.labelPreFix.Text = "接頭語";
            // 
            // textBoxFileNamePre
            // 
            this.textBoxFileNamePre.BackColor = System.Drawing.Color.White;
            this.textBoxFileNamePre.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxFileNamePre.ForeColor = System.Drawing.Color.Navy;
            this.textBoxFileNamePre.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxFileNamePre.Location = new System.Drawing.Point(103, iSQLitePositionCreationTime);
            this.textBoxFileNamePre.Multiline = true;
            this.textBoxFileNamePre.Name = "textBoxFileNamePre";
            this.textBoxFileNamePre.Size = new System.Drawing.Size(180, 20);
            this.textBoxFileNamePre.TabIndex = 174;
            this.textBoxFileNamePre.TextChanged += new System.EventHandler(this.DF_TextBox_PrePostTextChanged);
            // 
            // labelFileNamePrePost
            // 
            this.labelFileNamePrePost.AutoSize = true;
            this.labelFileNamePrePost.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileNamePrePost.ForeColor = System.Drawing.Color.Black;
            this.labelFileNamePrePost.Location = new System.Drawing.Point(35, 50);
            this.labelFileNamePrePost.Name = "labelFileNamePrePost";
            this.labelFileNamePrePost.Size = new System.Drawing.Size(277, 14);
            this.labelFileNamePrePost.TabIndex = 173;
            this.labelFileNamePrePost.Text = "元のファイル名に接頭語、接尾語を付けて保存　（オプション）";
            // 
            // checkBoxFileNamePrePost
            // 
            this.checkBoxFileNamePrePost.AutoSize = true;
            this.checkBoxFileNamePrePost.Location = new System.Drawing.Point(14, 50);
            this.checkBoxFileNamePrePost.Name = "checkBoxFileNamePrePost";
            this.checkBoxFileNamePrePost.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFileNamePrePost.TabIndex = 172;
            this.checkBoxFileNamePrePost.UseVisualStyleBackColor = true;
            this.checkBoxFileNamePrePost.Click += new System.EventHandler(this.DF_CheckBox_NamingOption_Clicked);
            // 
            // labelFileNameOriginal
            // 
            this.labelFileNameOriginal.AutoSize = true;
            this.labelFileNameOriginal.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileNameOriginal.ForeColor = System.Drawing.Color.Black;
            this.labelFileNameOriginal.Location = new System.Drawing.Point(35, iSQLitePositionCameraMaker);
            this.labelFileNameOriginal.Name = "labelFileNameOriginal";
            this.labelFileNameOriginal.Size = new System.Drawing.Size(181, 14);
            this.labelFileNameOriginal.TabIndex = 171;
            this.labelFileNameOriginal.Text = "元のファイル名のままで保存 （オプショ）";
            // 
            // buttonNext3
            // 
            this.buttonNext3.BackColor = System.Drawing.Color.FromArgb(235, 255, 255);
            this.buttonNext3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNext3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNext3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNext3.ForeColor = System.Drawing.Color.Black;
            this.buttonNext3.Location = new System.Drawing.Point(526, 215);
            this.buttonNext3.Name = "buttonNext3";
            this.buttonNext3.Size = new System.Drawing.Size(100, iSQLitePositionCameraMaker);
            this.buttonNext3.TabIndex = 119;
            this.buttonNext3.Text = "次へ";
            this.buttonNext3.UseVisualStyleBackColor = false;
            this.buttonNext3.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonToolFileName
            // 
            this.buttonToolFileName.BackColor = System.Drawing.Color.FromArgb(255, 255, 245);
            this.buttonToolFileName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonToolFileName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonToolFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonToolFileName.ForeColor = System.Drawing.Color.Black;
            this.buttonToolFileName.Location = new System.Drawing.Point(476, 99);
            this.buttonToolFileName.Name = "buttonToolFileName";
            this.buttonToolFileName.Size = new System.Drawing.Size(150, iSQLitePositionCameraMaker);
            this.buttonToolFileName.TabIndex = 167;
            this.buttonToolFileName.Text = "ファイル名作成の設定";
            this.buttonToolFileName.UseVisualStyleBackColor = false;
            this.buttonToolFileName.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // textBoxFileNameRule
            // 
            this.textBoxFileNameRule.BackColor = System.Drawing.Color.White;
            this.textBoxFileNameRule.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxFileNameRule.ForeColor = System.Drawing.Color.Navy;
            this.textBoxFileNameRule.Location = new System.Drawing.Point(35, 171);
            this.textBoxFileNameRule.Multiline = true;
            this.textBoxFileNameRule.Name = "textBoxFileNameRule";
            this.textBoxFileNameRule.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxFileNameRule.Size = new System.Drawing.Size(591, iSQLitePositionTag);
            this.textBoxFileNameRule.TabIndex = 163;
            // 
            // checkBoxFileNameOriginal
            // 
            this.checkBoxFileNameOriginal.AutoSize = true;
            this.checkBoxFileNameOriginal.Location = new System.Drawing.Point(14, iSQLitePositionCameraMaker);
            this.checkBoxFileNameOriginal.Name = "checkBoxFileNameOriginal";
            this.checkBoxFileNameOriginal.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFileNameOriginal.TabIndex = 170;
            this.checkBoxFileNameOriginal.UseVisualStyleBackColor = true;
            this.checkBoxFileNameOriginal.Click += new System.EventHandler(this.DF_CheckBox_NamingOption_Clicked);
            // 
            // labelFileNameRule
            // 
            this.labelFileNameRule.AutoSize = true;
            this.labelFileNameRule.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileNameRule.ForeColor = System.Drawing.Color.Navy;
            this.labelFileNameRule.Location = new System.Drawing.Point(iSQLitePositionKWMTableName, 128);
            this.labelFileNameRule.MaximumSize = new System.Drawing.Size(480, 0);
            this.labelFileNameRule.Name = "labelFileNameRule";
            this.labelFileNameRule.Size = new System.Drawing.Size(13, 14);
            this.labelFileNameRule.TabIndex = 162;
            this.labelFileNameRule.Text = "・";
            // 
            // labelFileNameRuleNew
            // 
            this.labelFileNameRuleNew.AutoSize = true;
            this.labelFileNameRuleNew.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileNameRuleNew.ForeColor = System.Drawing.Color.Black;
            this.labelFileNameRuleNew.Location = new System.Drawing.Point(35, 104);
            this.labelFileNameRuleNew.Name = "labelFileNameRuleNew";
            this.labelFileNameRuleNew.Size = new System.Drawing.Size(199, 14);
            this.labelFileNameRuleNew.TabIndex = 165;
            this.labelFileNameRuleNew.Text = "「バインダー」での新しいファイル名　（既定）";
            // 
            // checkBoxFileNameRule
            // 
            this.checkBoxFileNameRule.AutoSize = true;
            this.checkBoxFileNameRule.Location = new System.Drawing.Point(14, 104);
            this.checkBoxFileNameRule.Name = "checkBoxFileNameRule";
            this.checkBoxFileNameRule.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFileNameRule.TabIndex = 169;
            this.checkBoxFileNameRule.UseVisualStyleBackColor = true;
            this.checkBoxFileNameRule.Click += new System.EventHandler(this.DF_CheckBox_NamingOption_Clicked);
            // 
            // groupBoxKWGroup
            // 
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingle5);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingle6);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingleTitle5);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingleTitle6);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingleTable);
            this.groupBoxKWGroup.Controls.Add(this.labelKWMTable);
            this.groupBoxKWGroup.Controls.Add(this.labelKWMTitle6);
            this.groupBoxKWGroup.Controls.Add(this.labelKWMTitle5);
            this.groupBoxKWGroup.Controls.Add(this.labelKWM6);
            this.groupBoxKWGroup.Controls.Add(this.labelKWM5);
            this.groupBoxKWGroup.Controls.Add(this.labelKWMTitle4);
            this.groupBoxKWGroup.Controls.Add(this.labelKWMTitle3);
            this.groupBoxKWGroup.Controls.Add(this.labelKWMTitle2);
            this.groupBoxKWGroup.Controls.Add(this.buttonKWSingle);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingle1);
            this.groupBoxKWGroup.Controls.Add(this.labelKWMTitle1);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingle2);
            this.groupBoxKWGroup.Controls.Add(this.labelKWM4);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingle3);
            this.groupBoxKWGroup.Controls.Add(this.labelKWM3);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingle4);
            this.groupBoxKWGroup.Controls.Add(this.labelKWM2);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingleTitle1);
            this.groupBoxKWGroup.Controls.Add(this.labelKWM1);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingleTitle2);
            this.groupBoxKWGroup.Controls.Add(this.buttonKWMultiple);
            this.groupBoxKWGroup.Controls.Add(this.labelErrorMessage);
            this.groupBoxKWGroup.Controls.Add(this.comboBoxKeyInput);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingleTitle3);
            this.groupBoxKWGroup.Controls.Add(this.buttonToolKWGroup);
            this.groupBoxKWGroup.Controls.Add(this.labelKWSingleTitle4);
            this.groupBoxKWGroup.Controls.Add(this.buttonNext2);
            this.groupBoxKWGroup.Controls.Add(this.label25);
            this.groupBoxKWGroup.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxKWGroup.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxKWGroup.Location = new System.Drawing.Point(16, 10);
            this.groupBoxKWGroup.Name = "groupBoxKWGroup";
            this.groupBoxKWGroup.Size = new System.Drawing.Size(636, 248);
            this.groupBoxKWGroup.TabIndex = 15;
            this.groupBoxKWGroup.TabStop = false;
            this.groupBoxKWGroup.Text = "[3]  キーワードの選択　(オプション）";
            // 
            // labelKWSingle5
            // 
            this.labelKWSingle5.AutoSize = true;
            this.labelKWSingle5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingle5.ForeColor = System.Drawing.Color.Navy;
            this.labelKWSingle5.Location = new System.Drawing.Point(450, 144);
            this.labelKWSingle5.Name = "labelKWSingle5";
            this.labelKWSingle5.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingle5.TabIndex = 215;
            this.labelKWSingle5.Text = "・";
            // 
            // labelKWSingle6
            // 
            this.labelKWSingle6.AutoSize = true;
            this.labelKWSingle6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingle6.ForeColor = System.Drawing.Color.Navy;
            this.labelKWSingle6.Location = new System.Drawing.Point(450, 162);
            this.labelKWSingle6.Name = "labelKWSingle6";
            this.labelKWSingle6.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingle6.TabIndex = 216;
            this.labelKWSingle6.Text = "・";
            // 
            // labelKWSingleTitle5
            // 
            this.labelKWSingleTitle5.AutoSize = true;
            this.labelKWSingleTitle5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingleTitle5.ForeColor = System.Drawing.Color.Green;
            this.labelKWSingleTitle5.Location = new System.Drawing.Point(327, 144);
            this.labelKWSingleTitle5.Name = "labelKWSingleTitle5";
            this.labelKWSingleTitle5.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingleTitle5.TabIndex = 217;
            this.labelKWSingleTitle5.Text = "・";
            // 
            // labelKWSingleTitle6
            // 
            this.labelKWSingleTitle6.AutoSize = true;
            this.labelKWSingleTitle6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingleTitle6.ForeColor = System.Drawing.Color.Green;
            this.labelKWSingleTitle6.Location = new System.Drawing.Point(327, 164);
            this.labelKWSingleTitle6.Name = "labelKWSingleTitle6";
            this.labelKWSingleTitle6.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingleTitle6.TabIndex = 218;
            this.labelKWSingleTitle6.Text = "・";
            // 
            // labelKWSingleTable
            // 
            this.labelKWSingleTable.AutoSize = true;
            this.labelKWSingleTable.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingleTable.ForeColor = System.Drawing.Color.Green;
            this.labelKWSingleTable.Location = new System.Drawing.Point(471, 29);
            this.labelKWSingleTable.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWSingleTable.Name = "labelKWSingleTable";
            this.labelKWSingleTable.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingleTable.TabIndex = 214;
            this.labelKWSingleTable.Text = "・";
            // 
            // labelKWMTable
            // 
            this.labelKWMTable.AutoSize = true;
            this.labelKWMTable.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTable.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTable.Location = new System.Drawing.Point(156, 32);
            this.labelKWMTable.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWMTable.Name = "labelKWMTable";
            this.labelKWMTable.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTable.TabIndex = 213;
            this.labelKWMTable.Text = "・";
            // 
            // labelKWMTitle6
            // 
            this.labelKWMTitle6.AutoSize = true;
            this.labelKWMTitle6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle6.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle6.Location = new System.Drawing.Point(14, 164);
            this.labelKWMTitle6.Name = "labelKWMTitle6";
            this.labelKWMTitle6.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle6.TabIndex = 212;
            this.labelKWMTitle6.Text = "・";
            // 
            // labelKWMTitle5
            // 
            this.labelKWMTitle5.AutoSize = true;
            this.labelKWMTitle5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle5.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle5.Location = new System.Drawing.Point(14, 144);
            this.labelKWMTitle5.Name = "labelKWMTitle5";
            this.labelKWMTitle5.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle5.TabIndex = 211;
            this.labelKWMTitle5.Text = "・";
            // 
            // labelKWM6
            // 
            this.labelKWM6.AutoSize = true;
            this.labelKWM6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM6.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM6.Location = new System.Drawing.Point(135, 161);
            this.labelKWM6.Name = "labelKWM6";
            this.labelKWM6.Size = new System.Drawing.Size(13, 14);
            this.labelKWM6.TabIndex = 210;
            this.labelKWM6.Text = "・";
            // 
            // labelKWM5
            // 
            this.labelKWM5.AutoSize = true;
            this.labelKWM5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM5.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM5.Location = new System.Drawing.Point(135, 141);
            this.labelKWM5.Name = "labelKWM5";
            this.labelKWM5.Size = new System.Drawing.Size(13, 14);
            this.labelKWM5.TabIndex = 209;
            this.labelKWM5.Text = "・";
            // 
            // labelKWMTitle4
            // 
            this.labelKWMTitle4.AutoSize = true;
            this.labelKWMTitle4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle4.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle4.Location = new System.Drawing.Point(14, 124);
            this.labelKWMTitle4.Name = "labelKWMTitle4";
            this.labelKWMTitle4.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle4.TabIndex = 208;
            this.labelKWMTitle4.Text = "・";
            // 
            // labelKWMTitle3
            // 
            this.labelKWMTitle3.AutoSize = true;
            this.labelKWMTitle3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle3.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle3.Location = new System.Drawing.Point(14, 104);
            this.labelKWMTitle3.Name = "labelKWMTitle3";
            this.labelKWMTitle3.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle3.TabIndex = 207;
            this.labelKWMTitle3.Text = "・";
            // 
            // labelKWMTitle2
            // 
            this.labelKWMTitle2.AutoSize = true;
            this.labelKWMTitle2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle2.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle2.Location = new System.Drawing.Point(14, 84);
            this.labelKWMTitle2.Name = "labelKWMTitle2";
            this.labelKWMTitle2.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle2.TabIndex = 206;
            this.labelKWMTitle2.Text = "・";
            // 
            // buttonKWSingle
            // 
            this.buttonKWSingle.BackColor = System.Drawing.Color.FromArgb(230, 230, 255);
            this.buttonKWSingle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonKWSingle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonKWSingle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonKWSingle.ForeColor = System.Drawing.Color.Black;
            this.buttonKWSingle.Location = new System.Drawing.Point(327, iSQLitePositionCameraMaker);
            this.buttonKWSingle.Name = "buttonKWSingle";
            this.buttonKWSingle.Size = new System.Drawing.Size(136, iSQLitePositionCameraMaker);
            this.buttonKWSingle.TabIndex = 197;
            this.buttonKWSingle.Text = "キーワード（単独）";
            this.buttonKWSingle.UseVisualStyleBackColor = false;
            this.buttonKWSingle.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelKWSingle1
            // 
            this.labelKWSingle1.AutoSize = true;
            this.labelKWSingle1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingle1.ForeColor = System.Drawing.Color.Navy;
            this.labelKWSingle1.Location = new System.Drawing.Point(450, iSQLitePositionKWSTitle3);
            this.labelKWSingle1.Name = "labelKWSingle1";
            this.labelKWSingle1.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingle1.TabIndex = 170;
            this.labelKWSingle1.Text = "・";
            // 
            // labelKWMTitle1
            // 
            this.labelKWMTitle1.AutoSize = true;
            this.labelKWMTitle1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle1.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle1.Location = new System.Drawing.Point(14, iSQLitePositionKWSTitle5);
            this.labelKWMTitle1.Name = "labelKWMTitle1";
            this.labelKWMTitle1.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle1.TabIndex = 205;
            this.labelKWMTitle1.Text = "・";
            // 
            // labelKWSingle2
            // 
            this.labelKWSingle2.AutoSize = true;
            this.labelKWSingle2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingle2.ForeColor = System.Drawing.Color.Navy;
            this.labelKWSingle2.Location = new System.Drawing.Point(450, 82);
            this.labelKWSingle2.Name = "labelKWSingle2";
            this.labelKWSingle2.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingle2.TabIndex = 171;
            this.labelKWSingle2.Text = "・";
            // 
            // labelKWM4
            // 
            this.labelKWM4.AutoSize = true;
            this.labelKWM4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM4.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM4.Location = new System.Drawing.Point(135, 121);
            this.labelKWM4.Name = "labelKWM4";
            this.labelKWM4.Size = new System.Drawing.Size(13, 14);
            this.labelKWM4.TabIndex = 204;
            this.labelKWM4.Text = "・";
            // 
            // labelKWSingle3
            // 
            this.labelKWSingle3.AutoSize = true;
            this.labelKWSingle3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingle3.ForeColor = System.Drawing.Color.Navy;
            this.labelKWSingle3.Location = new System.Drawing.Point(450, 103);
            this.labelKWSingle3.Name = "labelKWSingle3";
            this.labelKWSingle3.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingle3.TabIndex = 172;
            this.labelKWSingle3.Text = "・";
            // 
            // labelKWM3
            // 
            this.labelKWM3.AutoSize = true;
            this.labelKWM3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM3.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM3.Location = new System.Drawing.Point(135, 102);
            this.labelKWM3.Name = "labelKWM3";
            this.labelKWM3.Size = new System.Drawing.Size(13, 14);
            this.labelKWM3.TabIndex = 203;
            this.labelKWM3.Text = "・";
            // 
            // labelKWSingle4
            // 
            this.labelKWSingle4.AutoSize = true;
            this.labelKWSingle4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingle4.ForeColor = System.Drawing.Color.Navy;
            this.labelKWSingle4.Location = new System.Drawing.Point(450, 122);
            this.labelKWSingle4.Name = "labelKWSingle4";
            this.labelKWSingle4.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingle4.TabIndex = 173;
            this.labelKWSingle4.Text = "・";
            // 
            // labelKWM2
            // 
            this.labelKWM2.AutoSize = true;
            this.labelKWM2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM2.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM2.Location = new System.Drawing.Point(135, 82);
            this.labelKWM2.Name = "labelKWM2";
            this.labelKWM2.Size = new System.Drawing.Size(13, 14);
            this.labelKWM2.TabIndex = 202;
            this.labelKWM2.Text = "・";
            // 
            // labelKWSingleTitle1
            // 
            this.labelKWSingleTitle1.AutoSize = true;
            this.labelKWSingleTitle1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingleTitle1.ForeColor = System.Drawing.Color.Green;
            this.labelKWSingleTitle1.Location = new System.Drawing.Point(327, iSQLitePositionKWSTitle5);
            this.labelKWSingleTitle1.Name = "labelKWSingleTitle1";
            this.labelKWSingleTitle1.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingleTitle1.TabIndex = 174;
            this.labelKWSingleTitle1.Text = "・";
            // 
            // labelKWM1
            // 
            this.labelKWM1.AutoSize = true;
            this.labelKWM1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM1.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM1.Location = new System.Drawing.Point(135, iSQLitePositionKWSTitle4);
            this.labelKWM1.Name = "labelKWM1";
            this.labelKWM1.Size = new System.Drawing.Size(13, 14);
            this.labelKWM1.TabIndex = 201;
            this.labelKWM1.Text = "・";
            // 
            // labelKWSingleTitle2
            // 
            this.labelKWSingleTitle2.AutoSize = true;
            this.labelKWSingleTitle2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingleTitle2.ForeColor = System.Drawing.Color.Green;
            this.labelKWSingleTitle2.Location = new System.Drawing.Point(327, 84);
            this.labelKWSingleTitle2.Name = "labelKWSingleTitle2";
            this.labelKWSingleTitle2.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingleTitle2.TabIndex = 175;
            this.labelKWSingleTitle2.Text = "・";
            // 
            // buttonKWMultiple
            // 
            this.buttonKWMultiple.BackColor = System.Drawing.Color.FromArgb(230, 230, 255);
            this.buttonKWMultiple.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonKWMultiple.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonKWMultiple.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonKWMultiple.ForeColor = System.Drawing.Color.Black;
            this.buttonKWMultiple.Location = new System.Drawing.Point(14, iSQLitePositionCameraMaker);
            this.buttonKWMultiple.Name = "buttonKWMultiple";
            this.buttonKWMultiple.Size = new System.Drawing.Size(136, iSQLitePositionCameraMaker);
            this.buttonKWMultiple.TabIndex = iKeyInputNumMax;
            this.buttonKWMultiple.Text = "キーワード（連結）";
            this.buttonKWMultiple.UseVisualStyleBackColor = false;
            this.buttonKWMultiple.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelErrorMessage
            // 
            this.labelErrorMessage.AutoSize = true;
            this.labelErrorMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelErrorMessage.ForeColor = System.Drawing.Color.Green;
            this.labelErrorMessage.Location = new System.Drawing.Point(iSQLitePositionKWS3, 199);
            this.labelErrorMessage.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelErrorMessage.Name = "labelErrorMessage";
            this.labelErrorMessage.Size = new System.Drawing.Size(13, 14);
            this.labelErrorMessage.TabIndex = 178;
            this.labelErrorMessage.Text = "・";
            // 
            // comboBoxKeyInput
            // 
            this.comboBoxKeyInput.BackColor = System.Drawing.Color.White;
            this.comboBoxKeyInput.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxKeyInput.ForeColor = System.Drawing.Color.Navy;
            this.comboBoxKeyInput.FormattingEnabled = true;
            this.comboBoxKeyInput.Location = new System.Drawing.Point(iKWGroupNamePosition, 215);
            this.comboBoxKeyInput.Name = "comboBoxKeyInput";
            this.comboBoxKeyInput.Size = new System.Drawing.Size(218, iSQLitePositionPCName);
            this.comboBoxKeyInput.TabIndex = 199;
            this.comboBoxKeyInput.SelectedIndexChanged += new System.EventHandler(this.DF_KeyInput_ComboBox_SelectedItemChanged);
            this.comboBoxKeyInput.TextChanged += new System.EventHandler(this.DF_KeyInput_ComboBox_SelectedItemChanged);
            // 
            // labelKWSingleTitle3
            // 
            this.labelKWSingleTitle3.AutoSize = true;
            this.labelKWSingleTitle3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingleTitle3.ForeColor = System.Drawing.Color.Green;
            this.labelKWSingleTitle3.Location = new System.Drawing.Point(327, 104);
            this.labelKWSingleTitle3.Name = "labelKWSingleTitle3";
            this.labelKWSingleTitle3.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingleTitle3.TabIndex = 176;
            this.labelKWSingleTitle3.Text = "・";
            // 
            // buttonToolKWGroup
            // 
            this.buttonToolKWGroup.BackColor = System.Drawing.Color.FromArgb(255, 255, 245);
            this.buttonToolKWGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonToolKWGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonToolKWGroup.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonToolKWGroup.ForeColor = System.Drawing.Color.Black;
            this.buttonToolKWGroup.Location = new System.Drawing.Point(476, 186);
            this.buttonToolKWGroup.Name = "buttonToolKWGroup";
            this.buttonToolKWGroup.Size = new System.Drawing.Size(150, iSQLitePositionCameraMaker);
            this.buttonToolKWGroup.TabIndex = 168;
            this.buttonToolKWGroup.Text = "キーワードセットの編集";
            this.buttonToolKWGroup.UseVisualStyleBackColor = false;
            this.buttonToolKWGroup.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelKWSingleTitle4
            // 
            this.labelKWSingleTitle4.AutoSize = true;
            this.labelKWSingleTitle4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSingleTitle4.ForeColor = System.Drawing.Color.Green;
            this.labelKWSingleTitle4.Location = new System.Drawing.Point(327, 124);
            this.labelKWSingleTitle4.Name = "labelKWSingleTitle4";
            this.labelKWSingleTitle4.Size = new System.Drawing.Size(13, 14);
            this.labelKWSingleTitle4.TabIndex = 177;
            this.labelKWSingleTitle4.Text = "・";
            // 
            // buttonNext2
            // 
            this.buttonNext2.BackColor = System.Drawing.Color.FromArgb(235, 255, 255);
            this.buttonNext2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNext2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNext2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNext2.ForeColor = System.Drawing.Color.Black;
            this.buttonNext2.Location = new System.Drawing.Point(526, 214);
            this.buttonNext2.Name = "buttonNext2";
            this.buttonNext2.Size = new System.Drawing.Size(100, iSQLitePositionCameraMaker);
            this.buttonNext2.TabIndex = 120;
            this.buttonNext2.Text = "次へ";
            this.buttonNext2.UseVisualStyleBackColor = false;
            this.buttonNext2.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(8, 197);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(iSQLitePositionKWMTitle3, 14);
            this.label25.TabIndex = 166;
            this.label25.Text = "キー入力";
            // 
            // groupBoxTagExplanation
            // 
            this.groupBoxTagExplanation.Controls.Add(this.labelColorCodeDescription);
            this.groupBoxTagExplanation.Controls.Add(this.buttonColor);
            this.groupBoxTagExplanation.Controls.Add(this.label1);
            this.groupBoxTagExplanation.Controls.Add(this.buttonColorSelection);
            this.groupBoxTagExplanation.Controls.Add(this.label7);
            this.groupBoxTagExplanation.Controls.Add(this.buttonNext4);
            this.groupBoxTagExplanation.Controls.Add(this.textBoxTag);
            this.groupBoxTagExplanation.Controls.Add(this.buttonTag);
            this.groupBoxTagExplanation.Controls.Add(this.textBoxExplanation);
            this.groupBoxTagExplanation.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxTagExplanation.ForeColor = System.Drawing.Color.Navy;
            this.groupBoxTagExplanation.Location = new System.Drawing.Point(658, 10);
            this.groupBoxTagExplanation.Name = "groupBoxTagExplanation";
            this.groupBoxTagExplanation.Size = new System.Drawing.Size(290, 509);
            this.groupBoxTagExplanation.TabIndex = 199;
            this.groupBoxTagExplanation.TabStop = false;
            this.groupBoxTagExplanation.Text = "[５]  タグ・カラー・説明文　(オプション）";
            // 
            // labelColorCodeDescription
            // 
            this.labelColorCodeDescription.AutoSize = true;
            this.labelColorCodeDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelColorCodeDescription.ForeColor = System.Drawing.Color.FromArgb(iSQLitePositionKWSTitle3, iSQLitePositionKWSTitle3, iSQLitePositionKWSTitle3);
            this.labelColorCodeDescription.Location = new System.Drawing.Point(196, 218);
            this.labelColorCodeDescription.Name = "labelColorCodeDescription";
            this.labelColorCodeDescription.Size = new System.Drawing.Size(68, 14);
            this.labelColorCodeDescription.TabIndex = 202;
            this.labelColorCodeDescription.Text = "（オプション）";
            // 
            // buttonColor
            // 
            this.buttonColor.BackColor = System.Drawing.Color.White;
            this.buttonColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonColor.Enabled = false;
            this.buttonColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonColor.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonColor.ForeColor = System.Drawing.Color.Green;
            this.buttonColor.Location = new System.Drawing.Point(165, 213);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(iSQLitePositionCameraMaker, iSQLitePositionCameraMaker);
            this.buttonColor.TabIndex = 201;
            this.buttonColor.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(iSQLitePositionKWSTitle3, iSQLitePositionKWSTitle3, iSQLitePositionKWSTitle3);
            this.label1.Location = new System.Drawing.Point(161, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 14);
            this.label1.TabIndex = 199;
            this.label1.Text = "（オプション）";
            // 
            // buttonColorSelection
            // 
            this.buttonColorSelection.BackColor = System.Drawing.Color.FromArgb(230, 230, 255);
            this.buttonColorSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonColorSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonColorSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonColorSelection.ForeColor = System.Drawing.Color.Black;
            this.buttonColorSelection.Image = ((System.Drawing.Image)(resources.GetObject("buttonColorSelection.Image")));
            this.buttonColorSelection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonColorSelection.Location = new System.Drawing.Point(iSQLitePositionKeyInput, 213);
            this.buttonColorSelection.Name = "buttonColorSelection";
            this.buttonColorSelection.Size = new System.Drawing.Size(136, iSQLitePositionCameraMaker);
            this.buttonColorSelection.TabIndex = iKeyInputNumMax;
            this.buttonColorSelection.Text = "カラーコード";
            this.buttonColorSelection.UseVisualStyleBackColor = false;
            this.buttonColorSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(16, 267);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 14);
            this.label7.TabIndex = 197;
            this.label7.Text = "説明文　（オプション）";
            // 
            // buttonNext4
            // 
            this.buttonNext4.BackColor = System.Drawing.Color.FromArgb(235, 255, 255);
            this.buttonNext4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNext4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNext4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNext4.ForeColor = System.Drawing.Color.Black;
            this.buttonNext4.Location = new System.Drawing.Point(187, 476);
            this.buttonNext4.Name = "buttonNext4";
            this.buttonNext4.Size = new System.Drawing.Size(100, iSQLitePositionCameraMaker);
            this.buttonNext4.TabIndex = 120;
            this.buttonNext4.Text = "次へ";
            this.buttonNext4.UseVisualStyleBackColor = false;
            this.buttonNext4.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // textBoxTag
            // 
            this.textBoxTag.BackColor = System.Drawing.Color.White;
            this.textBoxTag.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTag.ForeColor = System.Drawing.Color.Navy;
            this.textBoxTag.Location = new System.Drawing.Point(iSQLitePositionKeyInput, iSQLitePositionKWMTitle5);
            this.textBoxTag.Multiline = true;
            this.textBoxTag.Name = "textBoxTag";
            this.textBoxTag.ReadOnly = true;
            this.textBoxTag.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTag.Size = new System.Drawing.Size(260, 144);
            this.textBoxTag.TabIndex = 195;
            // 
            // buttonTag
            // 
            this.buttonTag.BackColor = System.Drawing.Color.FromArgb(230, 230, 255);
            this.buttonTag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonTag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonTag.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTag.ForeColor = System.Drawing.Color.Black;
            this.buttonTag.Location = new System.Drawing.Point(iSQLitePositionKeyInput, iSQLitePositionCameraMaker);
            this.buttonTag.Name = "buttonTag";
            this.buttonTag.Size = new System.Drawing.Size(136, iSQLitePositionCameraMaker);
            this.buttonTag.TabIndex = 196;
            this.buttonTag.Text = "タグを付ける";
            this.buttonTag.UseVisualStyleBackColor = false;
            this.buttonTag.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // textBoxExplanation
            // 
            this.textBoxExplanation.AcceptsReturn = true;
            this.textBoxExplanation.BackColor = System.Drawing.Color.White;
            this.textBoxExplanation.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxExplanation.ForeColor = System.Drawing.Color.Navy;
            this.textBoxExplanation.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxExplanation.Location = new System.Drawing.Point(iSQLitePositionKeyInput, 286);
            this.textBoxExplanation.Multiline = true;
            this.textBoxExplanation.Name = "textBoxExplanation";
            this.textBoxExplanation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExplanation.Size = new System.Drawing.Size(260, 184);
            this.textBoxExplanation.TabIndex = 194;
            // 
            // buttonStep5
            // 
            this.buttonStep5.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonStep5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStep5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonStep5.ForeColor = System.Drawing.Color.Black;
            this.buttonStep5.Location = new System.Drawing.Point(657, iSQLitePositionKWM2);
            this.buttonStep5.Name = "buttonStep5";
            this.buttonStep5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonStep5.Size = new System.Drawing.Size(160, 29);
            this.buttonStep5.TabIndex = 174;
            this.buttonStep5.Text = "[5]  タグ・カラー・説明文";
            this.buttonStep5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStep5.UseVisualStyleBackColor = false;
            this.buttonStep5.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonStep6
            // 
            this.buttonStep6.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonStep6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStep6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonStep6.ForeColor = System.Drawing.Color.Black;
            this.buttonStep6.Location = new System.Drawing.Point(819, iSQLitePositionKWM2);
            this.buttonStep6.Name = "buttonStep6";
            this.buttonStep6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonStep6.Size = new System.Drawing.Size(160, 29);
            this.buttonStep6.TabIndex = 175;
            this.buttonStep6.Tag = "";
            this.buttonStep6.Text = "[6]  確認";
            this.buttonStep6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStep6.UseVisualStyleBackColor = false;
            this.buttonStep6.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonStep4
            // 
            this.buttonStep4.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonStep4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStep4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonStep4.ForeColor = System.Drawing.Color.Black;
            this.buttonStep4.Location = new System.Drawing.Point(496, iSQLitePositionKWM2);
            this.buttonStep4.Name = "buttonStep4";
            this.buttonStep4.Size = new System.Drawing.Size(160, 29);
            this.buttonStep4.TabIndex = 173;
            this.buttonStep4.Text = "[4]  ファイル名設定";
            this.buttonStep4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStep4.UseVisualStyleBackColor = false;
            this.buttonStep4.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(iSQLitePositionKWMTitle6, 617);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 14);
            this.label8.TabIndex = 178;
            this.label8.Text = "「バインダー」名：";
            // 
            // labelBinderName
            // 
            this.labelBinderName.AutoSize = true;
            this.labelBinderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName.ForeColor = System.Drawing.Color.Navy;
            this.labelBinderName.Location = new System.Drawing.Point(144, 617);
            this.labelBinderName.MaximumSize = new System.Drawing.Size(240, 0);
            this.labelBinderName.Name = "labelBinderName";
            this.labelBinderName.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName.TabIndex = 179;
            this.labelBinderName.Text = "・";
            // 
            // labelBinderURL
            // 
            this.labelBinderURL.AutoSize = true;
            this.labelBinderURL.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderURL.ForeColor = System.Drawing.Color.Navy;
            this.labelBinderURL.Location = new System.Drawing.Point(iSQLitePositionKWMTitle6, 639);
            this.labelBinderURL.MaximumSize = new System.Drawing.Size(550, 0);
            this.labelBinderURL.Name = "labelBinderURL";
            this.labelBinderURL.Size = new System.Drawing.Size(13, 14);
            this.labelBinderURL.TabIndex = 180;
            this.labelBinderURL.Text = "・";
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(iSQLitePositionKWS3, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_PictureBox_OpenContextMenu);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.Location = new System.Drawing.Point(iKWSetTableEntryNum, 625);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(iSQLitePositionCameraModel, iSQLitePositionCameraModel);
            this.pictureBoxDF.TabIndex = 118;
            this.pictureBoxDF.TabStop = false;
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(856, 6);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, iSQLitePositionTag);
            this.pictureBoxDFLogo.TabIndex = 108;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // DFContextMenuStripListView
            // 
            this.DFContextMenuStripListView.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.DFContextMenuStripListView.Name = "DFContextMenuStrip";
            this.DFContextMenuStripListView.Size = new System.Drawing.Size(iSQLitePositionKWS3, 4);
            this.DFContextMenuStripListView.Opening += new System.ComponentModel.CancelEventHandler(this.DF_ListView_ContextMenu_Open);
            this.DFContextMenuStripListView.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ListView_ContextMenu_ItemClicked);
            this.DFContextMenuStripListView.MouseLeave += new System.EventHandler(this.DF_ListView_ContextMenu_MouseLeave);
            // 
            // treeViewContextMenuStrip
            // 
            this.treeViewContextMenuStrip.Font = new System.Drawing.Font("Meiryo UI", 8F);
            this.treeViewContextMenuStrip.Name = "DFContextMenuStrip";
            this.treeViewContextMenuStrip.Size = new System.Drawing.Size(iSQLitePositionKWS3, 4);
            this.treeViewContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.TreeView_OpenContextMenu);
            this.treeViewContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.TreeViewContextMenu_ItemClicked);
            // 
            // labelDescription
            // 
            this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(iKWSetTableEntryNum, iKWGroupNamePosition);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, iSQLitePositionPictureTime);
            this.labelDescription.TabIndex = 331;
            this.labelDescription.Text = "・　";
            // 
            // V4_FormDF_MigrationDirect2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(992, 663);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelBinderURL);
            this.Controls.Add(this.labelBinderName);
            this.Controls.Add(this.buttonStep5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.buttonStep6);
            this.Controls.Add(this.buttonStep4);
            this.Controls.Add(this.buttonStep2);
            this.Controls.Add(this.checkBoxDisplayAutomatic);
            this.Controls.Add(this.buttonFileSave);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.buttonStep3);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Controls.Add(this.buttonStep1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "V4_FormDF_MigrationDirect2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (MigrationDirect2)";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxRule.ResumeLayout(false);
            this.groupBoxFolder.ResumeLayout(false);
            this.groupBoxFolder.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBoxConfirmation.ResumeLayout(false);
            this.groupBoxConfirmation.PerformLayout();
            this.groupBoxFileSaveOption.ResumeLayout(false);
            this.groupBoxFileSaveOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBoxFileName.ResumeLayout(false);
            this.groupBoxFileName.PerformLayout();
            this.groupBoxKWGroup.ResumeLayout(false);
            this.groupBoxKWGroup.PerformLayout();
            this.groupBoxTagExplanation.ResumeLayout(false);
            this.groupBoxTagExplanation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
