namespace DF_FileSearch
{
    partial class V2_FormDF_KeywordSet_Select
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V2_FormDF_KeywordSet_Select));
            this.buttonExplanation = new System.Windows.Forms.Button();
            this.buttonTitle = new System.Windows.Forms.Button();
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.buttonFolderSelection = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonKWSetSelection = new System.Windows.Forms.Button();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.listViewKWRule = new System.Windows.Forms.ListView();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelFolderNameDefault = new System.Windows.Forms.Label();
            this.DFFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.DFContextMenuSource = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.listViewKWSource = new System.Windows.Forms.ListView();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.DFContextMenuRule = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.listViewKWGroup = new System.Windows.Forms.ListView();
            this.labelMust1 = new System.Windows.Forms.Label();
            this.labelMust2 = new System.Windows.Forms.Label();
            this.labelMust3 = new System.Windows.Forms.Label();
            this.labelMust4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelRuleName = new System.Windows.Forms.Label();
            this.buttonReset = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonExplanation
            // 
            this.buttonExplanation.BackColor = System.Drawing.Color.FromArgb(255, 245, 255);
            this.buttonExplanation.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonExplanation.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.buttonExplanation.Location = new System.Drawing.Point(221, 2);
            this.buttonExplanation.Name = "buttonExplanation";
            this.buttonExplanation.Size = new System.Drawing.Size(461, 33);
            this.buttonExplanation.TabIndex = 140;
            this.buttonExplanation.Text = "　・　使用できるキーワード・セットグループを「バインダー」に結び付けます。";
            this.buttonExplanation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExplanation.UseVisualStyleBackColor = false;
            // 
            // buttonTitle
            // 
            this.buttonTitle.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.buttonTitle.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTitle.ForeColor = System.Drawing.Color.White;
            this.buttonTitle.Location = new System.Drawing.Point(2, 2);
            this.buttonTitle.Name = "buttonTitle";
            this.buttonTitle.Padding = new System.Windows.Forms.Padding(5);
            this.buttonTitle.Size = new System.Drawing.Size(220, 33);
            this.buttonTitle.TabIndex = 139;
            this.buttonTitle.Text = "キーワード・セットグループの選択";
            this.buttonTitle.UseVisualStyleBackColor = false;
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(739, 6);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
            this.pictureBoxDFLogo.TabIndex = 141;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // buttonFolderSelection
            // 
            this.buttonFolderSelection.BackColor = System.Drawing.Color.White;
            this.buttonFolderSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFolderSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFolderSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFolderSelection.ForeColor = System.Drawing.Color.Black;
            this.buttonFolderSelection.Location = new System.Drawing.Point(451, 48);
            this.buttonFolderSelection.Name = "buttonFolderSelection";
            this.buttonFolderSelection.Size = new System.Drawing.Size(200, 29);
            this.buttonFolderSelection.TabIndex = 149;
            this.buttonFolderSelection.Text = "　他の保存場所　（フォルダ参照）";
            this.buttonFolderSelection.UseVisualStyleBackColor = false;
            this.buttonFolderSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(771, 652);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(92, 29);
            this.buttonBack.TabIndex = 151;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonKWSetSelection
            // 
            this.buttonKWSetSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonKWSetSelection.BackColor = System.Drawing.Color.FromArgb(235, 255, 255);
            this.buttonKWSetSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonKWSetSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonKWSetSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonKWSetSelection.ForeColor = System.Drawing.Color.Black;
            this.buttonKWSetSelection.Location = new System.Drawing.Point(563, 652);
            this.buttonKWSetSelection.Name = "buttonKWSetSelection";
            this.buttonKWSetSelection.Size = new System.Drawing.Size(202, 29);
            this.buttonKWSetSelection.TabIndex = 152;
            this.buttonKWSetSelection.Text = "キーワード・セットグループの更新";
            this.buttonKWSetSelection.UseVisualStyleBackColor = false;
            this.buttonKWSetSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.Location = new System.Drawing.Point(451, 655);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 150;
            this.pictureBoxDF.TabStop = false;
            // 
            // listViewKWRule
            // 
            this.listViewKWRule.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewKWRule.BackColor = System.Drawing.Color.FromArgb(255, 255, 232);
            this.listViewKWRule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listViewKWRule.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listViewKWRule.ForeColor = System.Drawing.Color.Navy;
            this.listViewKWRule.FullRowSelect = true;
            this.listViewKWRule.HideSelection = false;
            this.listViewKWRule.Location = new System.Drawing.Point(22, 47);
            this.listViewKWRule.MultiSelect = false;
            this.listViewKWRule.Name = "listViewKWRule";
            this.listViewKWRule.Size = new System.Drawing.Size(340, 359);
            this.listViewKWRule.TabIndex = 153;
            this.listViewKWRule.UseCompatibleStateImageBehavior = false;
            this.listViewKWRule.View = System.Windows.Forms.View.Details;
            this.listViewKWRule.Click += new System.EventHandler(this.DF_ListViewRule_Clicked);
            // 
            // buttonDefault
            // 
            this.buttonDefault.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.buttonDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDefault.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDefault.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDefault.ForeColor = System.Drawing.Color.Black;
            this.buttonDefault.Location = new System.Drawing.Point(451, 77);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(412, 29);
            this.buttonDefault.TabIndex = 154;
            this.buttonDefault.Text = "この「バインダー」のキーワード・セットグループ保存場所を選択";
            this.buttonDefault.UseVisualStyleBackColor = false;
            this.buttonDefault.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(27, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(270, 14);
            this.label1.TabIndex = 155;
            this.label1.Text = "選択された保存場所に含まれているキーワード・セットグループ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.label2.Location = new System.Drawing.Point(67, 524);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(166, 14);
            this.label2.TabIndex = 156;
            this.label2.Text = "（マウス右クリックでキーワード一覧）";
            // 
            // labelFolderNameDefault
            // 
            this.labelFolderNameDefault.AutoSize = true;
            this.labelFolderNameDefault.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFolderNameDefault.ForeColor = System.Drawing.Color.Navy;
            this.labelFolderNameDefault.Location = new System.Drawing.Point(27, 80);
            this.labelFolderNameDefault.MaximumSize = new System.Drawing.Size(700, 0);
            this.labelFolderNameDefault.Name = "labelFolderNameDefault";
            this.labelFolderNameDefault.Size = new System.Drawing.Size(13, 14);
            this.labelFolderNameDefault.TabIndex = 157;
            this.labelFolderNameDefault.Text = "・";
            // 
            // DFContextMenuSource
            // 
            this.DFContextMenuSource.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.DFContextMenuSource.Name = "DFContextMenuStrip";
            this.DFContextMenuSource.Size = new System.Drawing.Size(61, 4);
            // 
            // listViewKWSource
            // 
            this.listViewKWSource.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewKWSource.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listViewKWSource.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listViewKWSource.ForeColor = System.Drawing.Color.Navy;
            this.listViewKWSource.FullRowSelect = true;
            this.listViewKWSource.HideSelection = false;
            this.listViewKWSource.Location = new System.Drawing.Point(29, 155);
            this.listViewKWSource.MultiSelect = false;
            this.listViewKWSource.Name = "listViewKWSource";
            this.listViewKWSource.Size = new System.Drawing.Size(340, 356);
            this.listViewKWSource.TabIndex = 159;
            this.listViewKWSource.UseCompatibleStateImageBehavior = false;
            this.listViewKWSource.View = System.Windows.Forms.View.Details;
            this.listViewKWSource.Click += new System.EventHandler(this.DF_ListViewKWSource_Clicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(20, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 14);
            this.label3.TabIndex = 160;
            this.label3.Text = "この「バインダー」で使用するキーワード・セットグループ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.label4.Location = new System.Drawing.Point(20, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(146, 14);
            this.label4.TabIndex = 161;
            this.label4.Text = "（マウス右クリックで操作メニュ）";
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAdd.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAdd.ForeColor = System.Drawing.Color.Green;
            this.buttonAdd.Image = global::DF_FileSearch.Properties.Resources.DF_Arrow_50x48_2;
            this.buttonAdd.Location = new System.Drawing.Point(385, 298);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(50, 48);
            this.buttonAdd.TabIndex = 164;
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // DFContextMenuRule
            // 
            this.DFContextMenuRule.Name = "DFContextMenuStrip";
            this.DFContextMenuRule.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuRule.Opening += new System.ComponentModel.CancelEventHandler(this.DFContextMenuRule_Opening);
            this.DFContextMenuRule.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DFContextMenuRule_ItemCliced);
            // 
            // listViewKWGroup
            // 
            this.listViewKWGroup.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewKWGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listViewKWGroup.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listViewKWGroup.ForeColor = System.Drawing.Color.Navy;
            this.listViewKWGroup.FullRowSelect = true;
            this.listViewKWGroup.HideSelection = false;
            this.listViewKWGroup.Location = new System.Drawing.Point(69, 539);
            this.listViewKWGroup.MultiSelect = false;
            this.listViewKWGroup.Name = "listViewKWGroup";
            this.listViewKWGroup.Size = new System.Drawing.Size(300, 142);
            this.listViewKWGroup.TabIndex = 165;
            this.listViewKWGroup.UseCompatibleStateImageBehavior = false;
            this.listViewKWGroup.View = System.Windows.Forms.View.Details;
            this.listViewKWGroup.Click += new System.EventHandler(this.DF_ListViewKWGroup_Clicked);
            // 
            // labelMust1
            // 
            this.labelMust1.AutoSize = true;
            this.labelMust1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMust1.ForeColor = System.Drawing.Color.Green;
            this.labelMust1.Location = new System.Drawing.Point(27, 568);
            this.labelMust1.Name = "labelMust1";
            this.labelMust1.Size = new System.Drawing.Size(13, 14);
            this.labelMust1.TabIndex = 166;
            this.labelMust1.Text = "・";
            // 
            // labelMust2
            // 
            this.labelMust2.AutoSize = true;
            this.labelMust2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMust2.ForeColor = System.Drawing.Color.Green;
            this.labelMust2.Location = new System.Drawing.Point(27, 587);
            this.labelMust2.Name = "labelMust2";
            this.labelMust2.Size = new System.Drawing.Size(13, 14);
            this.labelMust2.TabIndex = 167;
            this.labelMust2.Text = "・";
            // 
            // labelMust3
            // 
            this.labelMust3.AutoSize = true;
            this.labelMust3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMust3.ForeColor = System.Drawing.Color.Green;
            this.labelMust3.Location = new System.Drawing.Point(27, 608);
            this.labelMust3.Name = "labelMust3";
            this.labelMust3.Size = new System.Drawing.Size(13, 14);
            this.labelMust3.TabIndex = 168;
            this.labelMust3.Text = "・";
            // 
            // labelMust4
            // 
            this.labelMust4.AutoSize = true;
            this.labelMust4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMust4.ForeColor = System.Drawing.Color.Green;
            this.labelMust4.Location = new System.Drawing.Point(27, 627);
            this.labelMust4.Name = "labelMust4";
            this.labelMust4.Size = new System.Drawing.Size(13, 14);
            this.labelMust4.TabIndex = 169;
            this.labelMust4.Text = "・";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.label5.Location = new System.Drawing.Point(27, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 14);
            this.label5.TabIndex = 170;
            this.label5.Text = "（クリックでキーワード・セット表示）";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.groupBox1.Controls.Add(this.labelMessage);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.labelRuleName);
            this.groupBox1.Controls.Add(this.listViewKWRule);
            this.groupBox1.Location = new System.Drawing.Point(451, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 524);
            this.groupBox1.TabIndex = 171;
            this.groupBox1.TabStop = false;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.labelMessage.Location = new System.Drawing.Point(20, 496);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 172;
            this.labelMessage.Text = "・";
            // 
            // labelRuleName
            // 
            this.labelRuleName.AutoSize = true;
            this.labelRuleName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRuleName.ForeColor = System.Drawing.Color.Navy;
            this.labelRuleName.Location = new System.Drawing.Point(20, 419);
            this.labelRuleName.MaximumSize = new System.Drawing.Size(350, 0);
            this.labelRuleName.Name = "labelRuleName";
            this.labelRuleName.Size = new System.Drawing.Size(72, 14);
            this.labelRuleName.TabIndex = 172;
            this.labelRuleName.Text = "「バインダー」名";
            // 
            // buttonReset
            // 
            this.buttonReset.BackColor = System.Drawing.Color.White;
            this.buttonReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonReset.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonReset.ForeColor = System.Drawing.Color.Black;
            this.buttonReset.Location = new System.Drawing.Point(663, 48);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(200, 29);
            this.buttonReset.TabIndex = 172;
            this.buttonReset.Text = "リセット （ログインユーザー既定）";
            this.buttonReset.UseVisualStyleBackColor = false;
            this.buttonReset.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(27, 56);
            this.label6.MaximumSize = new System.Drawing.Size(700, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 14);
            this.label6.TabIndex = 223;
            this.label6.Text = "キーワード・DBの保存場所";
            // 
            // V2_FormDF_KeywordSet_Select
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(875, 693);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.listViewKWGroup);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.labelFolderNameDefault);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.listViewKWSource);
            this.Controls.Add(this.labelMust2);
            this.Controls.Add(this.labelMust4);
            this.Controls.Add(this.labelMust3);
            this.Controls.Add(this.buttonDefault);
            this.Controls.Add(this.labelMust1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonExplanation);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonTitle);
            this.Controls.Add(this.buttonKWSetSelection);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Controls.Add(this.buttonFolderSelection);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "V2_FormDF_KeywordSet_Select";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー (KeywordSet-Select)";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonExplanation;
        private System.Windows.Forms.Button buttonTitle;
        private System.Windows.Forms.PictureBox pictureBoxDFLogo;
        private System.Windows.Forms.Button buttonFolderSelection;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonKWSetSelection;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.ListView listViewKWRule;
        private System.Windows.Forms.Button buttonDefault;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelFolderNameDefault;
        private System.Windows.Forms.FolderBrowserDialog DFFolderBrowserDialog;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuSource;
        private System.Windows.Forms.ListView listViewKWSource;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuRule;
        private System.Windows.Forms.ListView listViewKWGroup;
        private System.Windows.Forms.Label labelMust1;
        private System.Windows.Forms.Label labelMust2;
        private System.Windows.Forms.Label labelMust3;
        private System.Windows.Forms.Label labelMust4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelRuleName;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Label label6;
    }
}
