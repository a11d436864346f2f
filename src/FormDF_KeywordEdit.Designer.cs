namespace DF_FileSearch
{
    partial class FormDF_KeywordEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDF_KeywordEdit));
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.labelTitleRuleName = new System.Windows.Forms.Label();
            this.labelRuleName = new System.Windows.Forms.Label();
            this.groupBoxKWCurrent = new System.Windows.Forms.GroupBox();
            this.labelCurrentKW4 = new System.Windows.Forms.Label();
            this.labelCurrentKWTitle4 = new System.Windows.Forms.Label();
            this.labelCurrentKW3 = new System.Windows.Forms.Label();
            this.labelCurrentKWTitle3 = new System.Windows.Forms.Label();
            this.labelCurrentKW2 = new System.Windows.Forms.Label();
            this.labelCurrentKWTitle2 = new System.Windows.Forms.Label();
            this.labelCurrentKW1 = new System.Windows.Forms.Label();
            this.labelCurrentKWSetName = new System.Windows.Forms.Label();
            this.labelCurrentKWTitle1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelKWSetMust4 = new System.Windows.Forms.Label();
            this.labelKWSetMust3 = new System.Windows.Forms.Label();
            this.labelKWSetMust2 = new System.Windows.Forms.Label();
            this.labelKWSetMust1 = new System.Windows.Forms.Label();
            this.labelKWSetName4 = new System.Windows.Forms.Label();
            this.labelKWSetName3 = new System.Windows.Forms.Label();
            this.labelKWSetName2 = new System.Windows.Forms.Label();
            this.labelKWSetName1 = new System.Windows.Forms.Label();
            this.comboBoxKWGroup = new System.Windows.Forms.ComboBox();
            this.comboBoxKWSet1 = new System.Windows.Forms.ComboBox();
            this.comboBoxKWSet4 = new System.Windows.Forms.ComboBox();
            this.comboBoxKWSet2 = new System.Windows.Forms.ComboBox();
            this.comboBoxKWSet3 = new System.Windows.Forms.ComboBox();
            this.labelFileName = new System.Windows.Forms.Label();
            this.labelTitleFileName = new System.Windows.Forms.Label();
            this.labelFolderName = new System.Windows.Forms.Label();
            this.labelTitleFolderName = new System.Windows.Forms.Label();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupBoxNew = new System.Windows.Forms.GroupBox();
            this.labelNewKW4 = new System.Windows.Forms.Label();
            this.labelNewKWTitle4 = new System.Windows.Forms.Label();
            this.labelNewKW3 = new System.Windows.Forms.Label();
            this.labelNewKWTitle3 = new System.Windows.Forms.Label();
            this.labelNewKW2 = new System.Windows.Forms.Label();
            this.labelNewKWTitle2 = new System.Windows.Forms.Label();
            this.labelNewKW1 = new System.Windows.Forms.Label();
            this.labelNewKWSetName = new System.Windows.Forms.Label();
            this.labelNewKWTitle1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelErrorMessage = new System.Windows.Forms.Label();
            this.labelMessageKW = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.groupBoxKWCurrent.SuspendLayout();
            this.groupBoxNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(828, 588);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(100, 30);
            this.buttonBack.TabIndex = 186;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonEdit.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonEdit.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit.Location = new System.Drawing.Point(722, 588);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(100, 30);
            this.buttonEdit.TabIndex = 185;
            this.buttonEdit.Text = "更新の登録";
            this.buttonEdit.UseVisualStyleBackColor = false;
            this.buttonEdit.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelTitleRuleName
            // 
            this.labelTitleRuleName.AutoSize = true;
            this.labelTitleRuleName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitleRuleName.ForeColor = System.Drawing.Color.Navy;
            this.labelTitleRuleName.Location = new System.Drawing.Point(77, 45);
            this.labelTitleRuleName.Name = "labelTitleRuleName";
            this.labelTitleRuleName.Size = new System.Drawing.Size(67, 14);
            this.labelTitleRuleName.TabIndex = 189;
            this.labelTitleRuleName.Text = "[ バインダー ]";
            // 
            // labelRuleName
            // 
            this.labelRuleName.AutoSize = true;
            this.labelRuleName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRuleName.ForeColor = System.Drawing.Color.Navy;
            this.labelRuleName.Location = new System.Drawing.Point(150, 45);
            this.labelRuleName.Name = "labelRuleName";
            this.labelRuleName.Size = new System.Drawing.Size(13, 14);
            this.labelRuleName.TabIndex = 190;
            this.labelRuleName.Text = "・";
            // 
            // groupBoxKWCurrent
            // 
            this.groupBoxKWCurrent.Controls.Add(this.labelCurrentKW4);
            this.groupBoxKWCurrent.Controls.Add(this.labelCurrentKWTitle4);
            this.groupBoxKWCurrent.Controls.Add(this.labelCurrentKW3);
            this.groupBoxKWCurrent.Controls.Add(this.labelCurrentKWTitle3);
            this.groupBoxKWCurrent.Controls.Add(this.labelCurrentKW2);
            this.groupBoxKWCurrent.Controls.Add(this.labelCurrentKWTitle2);
            this.groupBoxKWCurrent.Controls.Add(this.labelCurrentKW1);
            this.groupBoxKWCurrent.Controls.Add(this.labelCurrentKWSetName);
            this.groupBoxKWCurrent.Controls.Add(this.labelCurrentKWTitle1);
            this.groupBoxKWCurrent.Controls.Add(this.label2);
            this.groupBoxKWCurrent.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxKWCurrent.ForeColor = System.Drawing.Color.Black;
            this.groupBoxKWCurrent.Location = new System.Drawing.Point(12, 323);
            this.groupBoxKWCurrent.Name = "groupBoxKWCurrent";
            this.groupBoxKWCurrent.Size = new System.Drawing.Size(310, 241);
            this.groupBoxKWCurrent.TabIndex = 194;
            this.groupBoxKWCurrent.TabStop = false;
            this.groupBoxKWCurrent.Text = "現在のキーワード";
            // 
            // labelCurrentKW4
            // 
            this.labelCurrentKW4.AutoSize = true;
            this.labelCurrentKW4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCurrentKW4.ForeColor = System.Drawing.Color.Navy;
            this.labelCurrentKW4.Location = new System.Drawing.Point(25, 213);
            this.labelCurrentKW4.Name = "labelCurrentKW4";
            this.labelCurrentKW4.Size = new System.Drawing.Size(13, 14);
            this.labelCurrentKW4.TabIndex = 225;
            this.labelCurrentKW4.Text = "・";
            // 
            // labelCurrentKWTitle4
            // 
            this.labelCurrentKWTitle4.AutoSize = true;
            this.labelCurrentKWTitle4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCurrentKWTitle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelCurrentKWTitle4.Location = new System.Drawing.Point(10, 191);
            this.labelCurrentKWTitle4.Name = "labelCurrentKWTitle4";
            this.labelCurrentKWTitle4.Size = new System.Drawing.Size(110, 14);
            this.labelCurrentKWTitle4.TabIndex = 224;
            this.labelCurrentKWTitle4.Text = "キーワードセット （４）";
            // 
            // labelCurrentKW3
            // 
            this.labelCurrentKW3.AutoSize = true;
            this.labelCurrentKW3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCurrentKW3.ForeColor = System.Drawing.Color.Navy;
            this.labelCurrentKW3.Location = new System.Drawing.Point(25, 169);
            this.labelCurrentKW3.Name = "labelCurrentKW3";
            this.labelCurrentKW3.Size = new System.Drawing.Size(13, 14);
            this.labelCurrentKW3.TabIndex = 223;
            this.labelCurrentKW3.Text = "・";
            // 
            // labelCurrentKWTitle3
            // 
            this.labelCurrentKWTitle3.AutoSize = true;
            this.labelCurrentKWTitle3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCurrentKWTitle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelCurrentKWTitle3.Location = new System.Drawing.Point(10, 149);
            this.labelCurrentKWTitle3.Name = "labelCurrentKWTitle3";
            this.labelCurrentKWTitle3.Size = new System.Drawing.Size(110, 14);
            this.labelCurrentKWTitle3.TabIndex = 222;
            this.labelCurrentKWTitle3.Text = "キーワードセット （３）";
            // 
            // labelCurrentKW2
            // 
            this.labelCurrentKW2.AutoSize = true;
            this.labelCurrentKW2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCurrentKW2.ForeColor = System.Drawing.Color.Navy;
            this.labelCurrentKW2.Location = new System.Drawing.Point(25, 129);
            this.labelCurrentKW2.Name = "labelCurrentKW2";
            this.labelCurrentKW2.Size = new System.Drawing.Size(13, 14);
            this.labelCurrentKW2.TabIndex = 221;
            this.labelCurrentKW2.Text = "・";
            // 
            // labelCurrentKWTitle2
            // 
            this.labelCurrentKWTitle2.AutoSize = true;
            this.labelCurrentKWTitle2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCurrentKWTitle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelCurrentKWTitle2.Location = new System.Drawing.Point(10, 108);
            this.labelCurrentKWTitle2.Name = "labelCurrentKWTitle2";
            this.labelCurrentKWTitle2.Size = new System.Drawing.Size(110, 14);
            this.labelCurrentKWTitle2.TabIndex = 220;
            this.labelCurrentKWTitle2.Text = "キーワードセット （２）";
            // 
            // labelCurrentKW1
            // 
            this.labelCurrentKW1.AutoSize = true;
            this.labelCurrentKW1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCurrentKW1.ForeColor = System.Drawing.Color.Navy;
            this.labelCurrentKW1.Location = new System.Drawing.Point(25, 85);
            this.labelCurrentKW1.Name = "labelCurrentKW1";
            this.labelCurrentKW1.Size = new System.Drawing.Size(13, 14);
            this.labelCurrentKW1.TabIndex = 219;
            this.labelCurrentKW1.Text = "・";
            // 
            // labelCurrentKWSetName
            // 
            this.labelCurrentKWSetName.AutoSize = true;
            this.labelCurrentKWSetName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCurrentKWSetName.ForeColor = System.Drawing.Color.Navy;
            this.labelCurrentKWSetName.Location = new System.Drawing.Point(25, 42);
            this.labelCurrentKWSetName.Name = "labelCurrentKWSetName";
            this.labelCurrentKWSetName.Size = new System.Drawing.Size(13, 14);
            this.labelCurrentKWSetName.TabIndex = 217;
            this.labelCurrentKWSetName.Text = "・";
            // 
            // labelCurrentKWTitle1
            // 
            this.labelCurrentKWTitle1.AutoSize = true;
            this.labelCurrentKWTitle1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCurrentKWTitle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelCurrentKWTitle1.Location = new System.Drawing.Point(10, 65);
            this.labelCurrentKWTitle1.Name = "labelCurrentKWTitle1";
            this.labelCurrentKWTitle1.Size = new System.Drawing.Size(110, 14);
            this.labelCurrentKWTitle1.TabIndex = 218;
            this.labelCurrentKWTitle1.Text = "キーワードセット （１）";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(10, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 14);
            this.label2.TabIndex = 216;
            this.label2.Text = "キーワード・セットグループ名";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(342, 323);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 14);
            this.label7.TabIndex = 196;
            this.label7.Text = "キーワード・セットグループ";
            // 
            // labelKWSetMust4
            // 
            this.labelKWSetMust4.AutoSize = true;
            this.labelKWSetMust4.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSetMust4.ForeColor = System.Drawing.Color.Green;
            this.labelKWSetMust4.Location = new System.Drawing.Point(578, 514);
            this.labelKWSetMust4.Name = "labelKWSetMust4";
            this.labelKWSetMust4.Size = new System.Drawing.Size(12, 11);
            this.labelKWSetMust4.TabIndex = 209;
            this.labelKWSetMust4.Text = "・";
            // 
            // labelKWSetMust3
            // 
            this.labelKWSetMust3.AutoSize = true;
            this.labelKWSetMust3.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSetMust3.ForeColor = System.Drawing.Color.Green;
            this.labelKWSetMust3.Location = new System.Drawing.Point(579, 472);
            this.labelKWSetMust3.Name = "labelKWSetMust3";
            this.labelKWSetMust3.Size = new System.Drawing.Size(12, 11);
            this.labelKWSetMust3.TabIndex = 208;
            this.labelKWSetMust3.Text = "・";
            // 
            // labelKWSetMust2
            // 
            this.labelKWSetMust2.AutoSize = true;
            this.labelKWSetMust2.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSetMust2.ForeColor = System.Drawing.Color.Green;
            this.labelKWSetMust2.Location = new System.Drawing.Point(579, 430);
            this.labelKWSetMust2.Name = "labelKWSetMust2";
            this.labelKWSetMust2.Size = new System.Drawing.Size(12, 11);
            this.labelKWSetMust2.TabIndex = 207;
            this.labelKWSetMust2.Text = "・";
            // 
            // labelKWSetMust1
            // 
            this.labelKWSetMust1.AutoSize = true;
            this.labelKWSetMust1.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSetMust1.ForeColor = System.Drawing.Color.Green;
            this.labelKWSetMust1.Location = new System.Drawing.Point(579, 388);
            this.labelKWSetMust1.Name = "labelKWSetMust1";
            this.labelKWSetMust1.Size = new System.Drawing.Size(12, 11);
            this.labelKWSetMust1.TabIndex = 206;
            this.labelKWSetMust1.Text = "・";
            // 
            // labelKWSetName4
            // 
            this.labelKWSetName4.AutoSize = true;
            this.labelKWSetName4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSetName4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelKWSetName4.Location = new System.Drawing.Point(341, 490);
            this.labelKWSetName4.Name = "labelKWSetName4";
            this.labelKWSetName4.Size = new System.Drawing.Size(13, 14);
            this.labelKWSetName4.TabIndex = 205;
            this.labelKWSetName4.Text = "・";
            // 
            // labelKWSetName3
            // 
            this.labelKWSetName3.AutoSize = true;
            this.labelKWSetName3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSetName3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelKWSetName3.Location = new System.Drawing.Point(341, 448);
            this.labelKWSetName3.Name = "labelKWSetName3";
            this.labelKWSetName3.Size = new System.Drawing.Size(13, 14);
            this.labelKWSetName3.TabIndex = 204;
            this.labelKWSetName3.Text = "・";
            // 
            // labelKWSetName2
            // 
            this.labelKWSetName2.AutoSize = true;
            this.labelKWSetName2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSetName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelKWSetName2.Location = new System.Drawing.Point(341, 406);
            this.labelKWSetName2.Name = "labelKWSetName2";
            this.labelKWSetName2.Size = new System.Drawing.Size(13, 14);
            this.labelKWSetName2.TabIndex = 203;
            this.labelKWSetName2.Text = "・";
            // 
            // labelKWSetName1
            // 
            this.labelKWSetName1.AutoSize = true;
            this.labelKWSetName1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSetName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelKWSetName1.Location = new System.Drawing.Point(341, 364);
            this.labelKWSetName1.Name = "labelKWSetName1";
            this.labelKWSetName1.Size = new System.Drawing.Size(13, 14);
            this.labelKWSetName1.TabIndex = 202;
            this.labelKWSetName1.Text = "・";
            // 
            // comboBoxKWGroup
            // 
            this.comboBoxKWGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(235)))));
            this.comboBoxKWGroup.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxKWGroup.ForeColor = System.Drawing.Color.Black;
            this.comboBoxKWGroup.FormattingEnabled = true;
            this.comboBoxKWGroup.Location = new System.Drawing.Point(341, 338);
            this.comboBoxKWGroup.MaxDropDownItems = 23;
            this.comboBoxKWGroup.Name = "comboBoxKWGroup";
            this.comboBoxKWGroup.Size = new System.Drawing.Size(232, 22);
            this.comboBoxKWGroup.TabIndex = 197;
            this.comboBoxKWGroup.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBox_KWGroupIndexChanged);
            // 
            // comboBoxKWSet1
            // 
            this.comboBoxKWSet1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxKWSet1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxKWSet1.FormattingEnabled = true;
            this.comboBoxKWSet1.Location = new System.Drawing.Point(341, 381);
            this.comboBoxKWSet1.MaxDropDownItems = 23;
            this.comboBoxKWSet1.Name = "comboBoxKWSet1";
            this.comboBoxKWSet1.Size = new System.Drawing.Size(232, 22);
            this.comboBoxKWSet1.TabIndex = 198;
            this.comboBoxKWSet1.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxKW_SelectedIndexChanged);
            // 
            // comboBoxKWSet4
            // 
            this.comboBoxKWSet4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxKWSet4.ForeColor = System.Drawing.Color.Black;
            this.comboBoxKWSet4.FormattingEnabled = true;
            this.comboBoxKWSet4.Location = new System.Drawing.Point(341, 507);
            this.comboBoxKWSet4.MaxDropDownItems = 23;
            this.comboBoxKWSet4.Name = "comboBoxKWSet4";
            this.comboBoxKWSet4.Size = new System.Drawing.Size(232, 22);
            this.comboBoxKWSet4.TabIndex = 201;
            this.comboBoxKWSet4.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxKW_SelectedIndexChanged);
            // 
            // comboBoxKWSet2
            // 
            this.comboBoxKWSet2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxKWSet2.ForeColor = System.Drawing.Color.Black;
            this.comboBoxKWSet2.FormattingEnabled = true;
            this.comboBoxKWSet2.Location = new System.Drawing.Point(341, 423);
            this.comboBoxKWSet2.MaxDropDownItems = 23;
            this.comboBoxKWSet2.Name = "comboBoxKWSet2";
            this.comboBoxKWSet2.Size = new System.Drawing.Size(232, 22);
            this.comboBoxKWSet2.TabIndex = 199;
            this.comboBoxKWSet2.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxKW_SelectedIndexChanged);
            // 
            // comboBoxKWSet3
            // 
            this.comboBoxKWSet3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxKWSet3.ForeColor = System.Drawing.Color.Black;
            this.comboBoxKWSet3.FormattingEnabled = true;
            this.comboBoxKWSet3.Location = new System.Drawing.Point(341, 465);
            this.comboBoxKWSet3.MaxDropDownItems = 23;
            this.comboBoxKWSet3.Name = "comboBoxKWSet3";
            this.comboBoxKWSet3.Size = new System.Drawing.Size(232, 22);
            this.comboBoxKWSet3.TabIndex = 200;
            this.comboBoxKWSet3.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBoxKW_SelectedIndexChanged);
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileName.ForeColor = System.Drawing.Color.Navy;
            this.labelFileName.Location = new System.Drawing.Point(150, 113);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(13, 14);
            this.labelFileName.TabIndex = 211;
            this.labelFileName.Text = "・";
            // 
            // labelTitleFileName
            // 
            this.labelTitleFileName.AutoSize = true;
            this.labelTitleFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitleFileName.ForeColor = System.Drawing.Color.Navy;
            this.labelTitleFileName.Location = new System.Drawing.Point(78, 113);
            this.labelTitleFileName.Name = "labelTitleFileName";
            this.labelTitleFileName.Size = new System.Drawing.Size(66, 14);
            this.labelTitleFileName.TabIndex = 210;
            this.labelTitleFileName.Text = "[ ファイル名 ]";
            // 
            // labelFolderName
            // 
            this.labelFolderName.AutoSize = true;
            this.labelFolderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFolderName.ForeColor = System.Drawing.Color.Navy;
            this.labelFolderName.Location = new System.Drawing.Point(150, 74);
            this.labelFolderName.Name = "labelFolderName";
            this.labelFolderName.Size = new System.Drawing.Size(13, 14);
            this.labelFolderName.TabIndex = 213;
            this.labelFolderName.Text = "・";
            // 
            // labelTitleFolderName
            // 
            this.labelTitleFolderName.AutoSize = true;
            this.labelTitleFolderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitleFolderName.ForeColor = System.Drawing.Color.Navy;
            this.labelTitleFolderName.Location = new System.Drawing.Point(75, 72);
            this.labelTitleFolderName.Name = "labelTitleFolderName";
            this.labelTitleFolderName.Size = new System.Drawing.Size(69, 14);
            this.labelTitleFolderName.TabIndex = 212;
            this.labelTitleFolderName.Text = "[ 保存場所 ]";
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_PictureBox_OpenContextMenu);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            // 
            // groupBoxNew
            // 
            this.groupBoxNew.Controls.Add(this.labelNewKW4);
            this.groupBoxNew.Controls.Add(this.labelNewKWTitle4);
            this.groupBoxNew.Controls.Add(this.labelNewKW3);
            this.groupBoxNew.Controls.Add(this.labelNewKWTitle3);
            this.groupBoxNew.Controls.Add(this.labelNewKW2);
            this.groupBoxNew.Controls.Add(this.labelNewKWTitle2);
            this.groupBoxNew.Controls.Add(this.labelNewKW1);
            this.groupBoxNew.Controls.Add(this.labelNewKWSetName);
            this.groupBoxNew.Controls.Add(this.labelNewKWTitle1);
            this.groupBoxNew.Controls.Add(this.label13);
            this.groupBoxNew.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBoxNew.ForeColor = System.Drawing.Color.Black;
            this.groupBoxNew.Location = new System.Drawing.Point(618, 323);
            this.groupBoxNew.Name = "groupBoxNew";
            this.groupBoxNew.Size = new System.Drawing.Size(310, 241);
            this.groupBoxNew.TabIndex = 216;
            this.groupBoxNew.TabStop = false;
            this.groupBoxNew.Text = "新しいキーワード";
            // 
            // labelNewKW4
            // 
            this.labelNewKW4.AutoSize = true;
            this.labelNewKW4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNewKW4.ForeColor = System.Drawing.Color.Navy;
            this.labelNewKW4.Location = new System.Drawing.Point(25, 211);
            this.labelNewKW4.Name = "labelNewKW4";
            this.labelNewKW4.Size = new System.Drawing.Size(13, 14);
            this.labelNewKW4.TabIndex = 225;
            this.labelNewKW4.Text = "・";
            // 
            // labelNewKWTitle4
            // 
            this.labelNewKWTitle4.AutoSize = true;
            this.labelNewKWTitle4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNewKWTitle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelNewKWTitle4.Location = new System.Drawing.Point(10, 191);
            this.labelNewKWTitle4.Name = "labelNewKWTitle4";
            this.labelNewKWTitle4.Size = new System.Drawing.Size(110, 14);
            this.labelNewKWTitle4.TabIndex = 224;
            this.labelNewKWTitle4.Text = "キーワードセット （４）";
            // 
            // labelNewKW3
            // 
            this.labelNewKW3.AutoSize = true;
            this.labelNewKW3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNewKW3.ForeColor = System.Drawing.Color.Navy;
            this.labelNewKW3.Location = new System.Drawing.Point(25, 169);
            this.labelNewKW3.Name = "labelNewKW3";
            this.labelNewKW3.Size = new System.Drawing.Size(13, 14);
            this.labelNewKW3.TabIndex = 223;
            this.labelNewKW3.Text = "・";
            // 
            // labelNewKWTitle3
            // 
            this.labelNewKWTitle3.AutoSize = true;
            this.labelNewKWTitle3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNewKWTitle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelNewKWTitle3.Location = new System.Drawing.Point(10, 149);
            this.labelNewKWTitle3.Name = "labelNewKWTitle3";
            this.labelNewKWTitle3.Size = new System.Drawing.Size(110, 14);
            this.labelNewKWTitle3.TabIndex = 222;
            this.labelNewKWTitle3.Text = "キーワードセット （３）";
            // 
            // labelNewKW2
            // 
            this.labelNewKW2.AutoSize = true;
            this.labelNewKW2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNewKW2.ForeColor = System.Drawing.Color.Navy;
            this.labelNewKW2.Location = new System.Drawing.Point(25, 127);
            this.labelNewKW2.Name = "labelNewKW2";
            this.labelNewKW2.Size = new System.Drawing.Size(13, 14);
            this.labelNewKW2.TabIndex = 221;
            this.labelNewKW2.Text = "・";
            // 
            // labelNewKWTitle2
            // 
            this.labelNewKWTitle2.AutoSize = true;
            this.labelNewKWTitle2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNewKWTitle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelNewKWTitle2.Location = new System.Drawing.Point(10, 108);
            this.labelNewKWTitle2.Name = "labelNewKWTitle2";
            this.labelNewKWTitle2.Size = new System.Drawing.Size(110, 14);
            this.labelNewKWTitle2.TabIndex = 220;
            this.labelNewKWTitle2.Text = "キーワードセット （２）";
            // 
            // labelNewKW1
            // 
            this.labelNewKW1.AutoSize = true;
            this.labelNewKW1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNewKW1.ForeColor = System.Drawing.Color.Navy;
            this.labelNewKW1.Location = new System.Drawing.Point(25, 85);
            this.labelNewKW1.Name = "labelNewKW1";
            this.labelNewKW1.Size = new System.Drawing.Size(13, 14);
            this.labelNewKW1.TabIndex = 219;
            this.labelNewKW1.Text = "・";
            // 
            // labelNewKWSetName
            // 
            this.labelNewKWSetName.AutoSize = true;
            this.labelNewKWSetName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNewKWSetName.ForeColor = System.Drawing.Color.Navy;
            this.labelNewKWSetName.Location = new System.Drawing.Point(25, 42);
            this.labelNewKWSetName.Name = "labelNewKWSetName";
            this.labelNewKWSetName.Size = new System.Drawing.Size(13, 14);
            this.labelNewKWSetName.TabIndex = 217;
            this.labelNewKWSetName.Text = "・";
            // 
            // labelNewKWTitle1
            // 
            this.labelNewKWTitle1.AutoSize = true;
            this.labelNewKWTitle1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNewKWTitle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelNewKWTitle1.Location = new System.Drawing.Point(10, 65);
            this.labelNewKWTitle1.Name = "labelNewKWTitle1";
            this.labelNewKWTitle1.Size = new System.Drawing.Size(110, 14);
            this.labelNewKWTitle1.TabIndex = 218;
            this.labelNewKWTitle1.Text = "キーワードセット （１）";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(10, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(124, 14);
            this.label13.TabIndex = 216;
            this.label13.Text = "キーワード・セットグループ名";
            // 
            // labelErrorMessage
            // 
            this.labelErrorMessage.AutoSize = true;
            this.labelErrorMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.labelErrorMessage.Location = new System.Drawing.Point(187, 297);
            this.labelErrorMessage.Name = "labelErrorMessage";
            this.labelErrorMessage.Size = new System.Drawing.Size(13, 14);
            this.labelErrorMessage.TabIndex = 217;
            this.labelErrorMessage.Text = "・";
            // 
            // labelMessageKW
            // 
            this.labelMessageKW.AutoSize = true;
            this.labelMessageKW.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessageKW.ForeColor = System.Drawing.Color.Red;
            this.labelMessageKW.Location = new System.Drawing.Point(187, 270);
            this.labelMessageKW.Name = "labelMessageKW";
            this.labelMessageKW.Size = new System.Drawing.Size(13, 14);
            this.labelMessageKW.TabIndex = 218;
            this.labelMessageKW.Text = "・";
            // 
            // pictureBox
            // 
            this.pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox.Location = new System.Drawing.Point(12, 148);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(169, 160);
            this.pictureBox.TabIndex = 214;
            this.pictureBox.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(12, 592);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 26);
            this.pictureBox2.TabIndex = 188;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBox1.Location = new System.Drawing.Point(806, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(124, 38);
            this.pictureBox1.TabIndex = 153;
            this.pictureBox1.TabStop = false;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(9, 6);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 330;
            this.labelDescription.Text = "・　";
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(44, 596);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 331;
            this.labelMessage.Text = "・";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(47, 113);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 18);
            this.pictureBox5.TabIndex = 362;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(47, 72);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 18);
            this.pictureBox4.TabIndex = 361;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(47, 45);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 18);
            this.pictureBox3.TabIndex = 360;
            this.pictureBox3.TabStop = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(617, 606);
            this.progressBar.Name = "progressBar";
            this.progressBar.RightToLeftLayout = true;
            this.progressBar.Size = new System.Drawing.Size(99, 12);
            this.progressBar.TabIndex = 437;
            // 
            // FormDF_KeywordEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(942, 630);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.groupBoxNew);
            this.Controls.Add(this.labelMessageKW);
            this.Controls.Add(this.labelFolderName);
            this.Controls.Add(this.labelTitleFolderName);
            this.Controls.Add(this.labelErrorMessage);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelTitleFileName);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.groupBoxKWCurrent);
            this.Controls.Add(this.comboBoxKWSet3);
            this.Controls.Add(this.labelKWSetMust4);
            this.Controls.Add(this.labelKWSetMust3);
            this.Controls.Add(this.labelKWSetMust2);
            this.Controls.Add(this.labelKWSetMust1);
            this.Controls.Add(this.labelKWSetName4);
            this.Controls.Add(this.labelKWSetName3);
            this.Controls.Add(this.labelKWSetName2);
            this.Controls.Add(this.labelKWSetName1);
            this.Controls.Add(this.comboBoxKWGroup);
            this.Controls.Add(this.comboBoxKWSet1);
            this.Controls.Add(this.comboBoxKWSet4);
            this.Controls.Add(this.comboBoxKWSet2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelRuleName);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.labelTitleRuleName);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDF_KeywordEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (KeywordEdit)";
            this.groupBoxKWCurrent.ResumeLayout(false);
            this.groupBoxKWCurrent.PerformLayout();
            this.groupBoxNew.ResumeLayout(false);
            this.groupBoxNew.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Label labelTitleRuleName;
        private System.Windows.Forms.Label labelRuleName;
        private System.Windows.Forms.GroupBox groupBoxKWCurrent;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelKWSetMust4;
        private System.Windows.Forms.Label labelKWSetMust3;
        private System.Windows.Forms.Label labelKWSetMust2;
        private System.Windows.Forms.Label labelKWSetMust1;
        private System.Windows.Forms.Label labelKWSetName4;
        private System.Windows.Forms.Label labelKWSetName3;
        private System.Windows.Forms.Label labelKWSetName2;
        private System.Windows.Forms.Label labelKWSetName1;
        private System.Windows.Forms.ComboBox comboBoxKWGroup;
        private System.Windows.Forms.ComboBox comboBoxKWSet1;
        private System.Windows.Forms.ComboBox comboBoxKWSet4;
        private System.Windows.Forms.ComboBox comboBoxKWSet2;
        private System.Windows.Forms.ComboBox comboBoxKWSet3;
        private System.Windows.Forms.Label labelFileName;
        private System.Windows.Forms.Label labelTitleFileName;
        private System.Windows.Forms.Label labelFolderName;
        private System.Windows.Forms.Label labelTitleFolderName;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
        private System.Windows.Forms.Label labelCurrentKW1;
        private System.Windows.Forms.Label labelCurrentKWSetName;
        private System.Windows.Forms.Label labelCurrentKWTitle1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelCurrentKW4;
        private System.Windows.Forms.Label labelCurrentKWTitle4;
        private System.Windows.Forms.Label labelCurrentKW3;
        private System.Windows.Forms.Label labelCurrentKWTitle3;
        private System.Windows.Forms.Label labelCurrentKW2;
        private System.Windows.Forms.Label labelCurrentKWTitle2;
        private System.Windows.Forms.GroupBox groupBoxNew;
        private System.Windows.Forms.Label labelNewKW4;
        private System.Windows.Forms.Label labelNewKWTitle4;
        private System.Windows.Forms.Label labelNewKW3;
        private System.Windows.Forms.Label labelNewKWTitle3;
        private System.Windows.Forms.Label labelNewKW2;
        private System.Windows.Forms.Label labelNewKWTitle2;
        private System.Windows.Forms.Label labelNewKW1;
        private System.Windows.Forms.Label labelNewKWSetName;
        private System.Windows.Forms.Label labelNewKWTitle1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labelErrorMessage;
        private System.Windows.Forms.Label labelMessageKW;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
