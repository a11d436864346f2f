namespace DF_FileSearch
{
    partial class V2_FormDF_Instruction_Summary
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V2_FormDF_Instruction_Summary));
            this.buttonBack = new System.Windows.Forms.Button();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.textBoxKeyword = new System.Windows.Forms.TextBox();
            this.labelKWList = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxExplanation = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxTag = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonColor = new System.Windows.Forms.Button();
            this.buttonNews = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.labelRuleURL = new System.Windows.Forms.Label();
            this.labelRuleDescription = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelRuleName = new System.Windows.Forms.Label();
            this.labelSaveFolderName = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelFileNameSymbol = new System.Windows.Forms.Label();
            this.labelInstructionFileName = new System.Windows.Forms.Label();
            this.labelInstructionDescription = new System.Windows.Forms.Label();
            this.labelInstructionName = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelDomain = new System.Windows.Forms.Label();
            this.labelFileName = new System.Windows.Forms.Label();
            this.labelNamingOption = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelPostFix = new System.Windows.Forms.Label();
            this.textBoxFileNamePost = new System.Windows.Forms.TextBox();
            this.labelPreFix = new System.Windows.Forms.Label();
            this.textBoxFileNamePre = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelKWSSetName = new System.Windows.Forms.Label();
            this.labelKWMTableName = new System.Windows.Forms.Label();
            this.labelKWS6 = new System.Windows.Forms.Label();
            this.labelKWS5 = new System.Windows.Forms.Label();
            this.labelKWSTitle6 = new System.Windows.Forms.Label();
            this.labelKWSTitle5 = new System.Windows.Forms.Label();
            this.labelKWS4 = new System.Windows.Forms.Label();
            this.labelKWS3 = new System.Windows.Forms.Label();
            this.labelKWS2 = new System.Windows.Forms.Label();
            this.labelKWS1 = new System.Windows.Forms.Label();
            this.labelKWSTitle4 = new System.Windows.Forms.Label();
            this.labelKWSTitle3 = new System.Windows.Forms.Label();
            this.labelKWSTitle2 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelKWSTitle1 = new System.Windows.Forms.Label();
            this.labelKWM6 = new System.Windows.Forms.Label();
            this.labelKWM5 = new System.Windows.Forms.Label();
            this.labelKWMTitle6 = new System.Windows.Forms.Label();
            this.labelKWMTitle5 = new System.Windows.Forms.Label();
            this.labelKWM4 = new System.Windows.Forms.Label();
            this.labelKWM3 = new System.Windows.Forms.Label();
            this.labelKWM2 = new System.Windows.Forms.Label();
            this.labelKWM1 = new System.Windows.Forms.Label();
            this.labelKWMTitle4 = new System.Windows.Forms.Label();
            this.labelKWMTitle3 = new System.Windows.Forms.Label();
            this.labelKWMTitle2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelKWMTitle1 = new System.Windows.Forms.Label();
            this.labelKeyInput = new System.Windows.Forms.Label();
            this.textBoxKeyInput = new System.Windows.Forms.TextBox();
            this.buttonInstructionSelect = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelColorDescription = new System.Windows.Forms.Label();
            this.labelFileSaveOption = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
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
            this.buttonBack.Location = new System.Drawing.Point(905, 667);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 29);
            this.buttonBack.TabIndex = 122;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.Location = new System.Drawing.Point(4, 670);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 123;
            this.pictureBoxDF.TabStop = false;
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(856, 6);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
            this.pictureBoxDFLogo.TabIndex = 121;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // textBoxKeyword
            // 
            this.textBoxKeyword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.textBoxKeyword.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxKeyword.Location = new System.Drawing.Point(587, 70);
            this.textBoxKeyword.Multiline = true;
            this.textBoxKeyword.Name = "textBoxKeyword";
            this.textBoxKeyword.ReadOnly = true;
            this.textBoxKeyword.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxKeyword.Size = new System.Drawing.Size(372, 119);
            this.textBoxKeyword.TabIndex = 195;
            // 
            // labelKWList
            // 
            this.labelKWList.AutoSize = true;
            this.labelKWList.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWList.ForeColor = System.Drawing.Color.Black;
            this.labelKWList.Location = new System.Drawing.Point(590, 53);
            this.labelKWList.Name = "labelKWList";
            this.labelKWList.Size = new System.Drawing.Size(51, 14);
            this.labelKWList.TabIndex = 196;
            this.labelKWList.Text = "付加情報";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(590, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 14);
            this.label1.TabIndex = 203;
            this.label1.Text = "タグ";
            // 
            // textBoxExplanation
            // 
            this.textBoxExplanation.AcceptsReturn = true;
            this.textBoxExplanation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.textBoxExplanation.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxExplanation.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxExplanation.Location = new System.Drawing.Point(587, 335);
            this.textBoxExplanation.Multiline = true;
            this.textBoxExplanation.Name = "textBoxExplanation";
            this.textBoxExplanation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExplanation.Size = new System.Drawing.Size(372, 112);
            this.textBoxExplanation.TabIndex = 200;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(590, 318);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 14);
            this.label7.TabIndex = 202;
            this.label7.Text = "説明文";
            // 
            // textBoxTag
            // 
            this.textBoxTag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.textBoxTag.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTag.Location = new System.Drawing.Point(587, 214);
            this.textBoxTag.Multiline = true;
            this.textBoxTag.Name = "textBoxTag";
            this.textBoxTag.ReadOnly = true;
            this.textBoxTag.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTag.Size = new System.Drawing.Size(372, 36);
            this.textBoxTag.TabIndex = 201;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.label3.Location = new System.Drawing.Point(616, 290);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 14);
            this.label3.TabIndex = 205;
            this.label3.Text = "カラーコード";
            // 
            // buttonColor
            // 
            this.buttonColor.BackColor = System.Drawing.Color.White;
            this.buttonColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonColor.Enabled = false;
            this.buttonColor.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonColor.ForeColor = System.Drawing.Color.Green;
            this.buttonColor.Location = new System.Drawing.Point(679, 284);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(25, 25);
            this.buttonColor.TabIndex = 204;
            this.buttonColor.UseVisualStyleBackColor = false;
            // 
            // buttonNews
            // 
            this.buttonNews.BackColor = System.Drawing.Color.Ivory;
            this.buttonNews.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNews.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNews.ForeColor = System.Drawing.Color.Black;
            this.buttonNews.Location = new System.Drawing.Point(446, 670);
            this.buttonNews.Name = "buttonNews";
            this.buttonNews.Size = new System.Drawing.Size(125, 23);
            this.buttonNews.TabIndex = 206;
            this.buttonNews.Text = "ニュース";
            this.buttonNews.UseVisualStyleBackColor = false;
            this.buttonNews.Visible = false;
            this.buttonNews.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.label2.Location = new System.Drawing.Point(17, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 14);
            this.label2.TabIndex = 207;
            this.label2.Text = "「バインダー」";
            // 
            // labelRuleURL
            // 
            this.labelRuleURL.AutoSize = true;
            this.labelRuleURL.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRuleURL.ForeColor = System.Drawing.Color.Navy;
            this.labelRuleURL.Location = new System.Drawing.Point(22, 60);
            this.labelRuleURL.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelRuleURL.Name = "labelRuleURL";
            this.labelRuleURL.Size = new System.Drawing.Size(13, 14);
            this.labelRuleURL.TabIndex = 214;
            this.labelRuleURL.Text = "・";
            // 
            // labelRuleDescription
            // 
            this.labelRuleDescription.AutoSize = true;
            this.labelRuleDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRuleDescription.ForeColor = System.Drawing.Color.Navy;
            this.labelRuleDescription.Location = new System.Drawing.Point(22, 40);
            this.labelRuleDescription.MaximumSize = new System.Drawing.Size(570, 0);
            this.labelRuleDescription.Name = "labelRuleDescription";
            this.labelRuleDescription.Size = new System.Drawing.Size(13, 14);
            this.labelRuleDescription.TabIndex = 213;
            this.labelRuleDescription.Text = "・";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.label10.Location = new System.Drawing.Point(17, 171);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 14);
            this.label10.TabIndex = 209;
            this.label10.Text = "ファイル保存先 :";
            // 
            // labelRuleName
            // 
            this.labelRuleName.AutoSize = true;
            this.labelRuleName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRuleName.ForeColor = System.Drawing.Color.Navy;
            this.labelRuleName.Location = new System.Drawing.Point(84, 17);
            this.labelRuleName.MaximumSize = new System.Drawing.Size(570, 0);
            this.labelRuleName.Name = "labelRuleName";
            this.labelRuleName.Size = new System.Drawing.Size(13, 14);
            this.labelRuleName.TabIndex = 212;
            this.labelRuleName.Text = "・";
            // 
            // labelSaveFolderName
            // 
            this.labelSaveFolderName.AutoSize = true;
            this.labelSaveFolderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSaveFolderName.ForeColor = System.Drawing.Color.Navy;
            this.labelSaveFolderName.Location = new System.Drawing.Point(21, 195);
            this.labelSaveFolderName.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelSaveFolderName.Name = "labelSaveFolderName";
            this.labelSaveFolderName.Size = new System.Drawing.Size(13, 14);
            this.labelSaveFolderName.TabIndex = 208;
            this.labelSaveFolderName.Text = "・";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.label12.Location = new System.Drawing.Point(17, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 14);
            this.label12.TabIndex = 211;
            this.label12.Text = "ファイル名 :";
            // 
            // labelFileNameSymbol
            // 
            this.labelFileNameSymbol.AutoSize = true;
            this.labelFileNameSymbol.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileNameSymbol.ForeColor = System.Drawing.Color.Navy;
            this.labelFileNameSymbol.Location = new System.Drawing.Point(21, 35);
            this.labelFileNameSymbol.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelFileNameSymbol.Name = "labelFileNameSymbol";
            this.labelFileNameSymbol.Size = new System.Drawing.Size(13, 14);
            this.labelFileNameSymbol.TabIndex = 210;
            this.labelFileNameSymbol.Text = "・";
            // 
            // labelInstructionFileName
            // 
            this.labelInstructionFileName.AutoSize = true;
            this.labelInstructionFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelInstructionFileName.ForeColor = System.Drawing.Color.Navy;
            this.labelInstructionFileName.Location = new System.Drawing.Point(22, 60);
            this.labelInstructionFileName.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelInstructionFileName.Name = "labelInstructionFileName";
            this.labelInstructionFileName.Size = new System.Drawing.Size(13, 14);
            this.labelInstructionFileName.TabIndex = 218;
            this.labelInstructionFileName.Text = "・";
            // 
            // labelInstructionDescription
            // 
            this.labelInstructionDescription.AutoSize = true;
            this.labelInstructionDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelInstructionDescription.ForeColor = System.Drawing.Color.Navy;
            this.labelInstructionDescription.Location = new System.Drawing.Point(22, 40);
            this.labelInstructionDescription.MaximumSize = new System.Drawing.Size(570, 0);
            this.labelInstructionDescription.Name = "labelInstructionDescription";
            this.labelInstructionDescription.Size = new System.Drawing.Size(13, 14);
            this.labelInstructionDescription.TabIndex = 217;
            this.labelInstructionDescription.Text = "・";
            // 
            // labelInstructionName
            // 
            this.labelInstructionName.AutoSize = true;
            this.labelInstructionName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelInstructionName.ForeColor = System.Drawing.Color.Navy;
            this.labelInstructionName.Location = new System.Drawing.Point(85, 17);
            this.labelInstructionName.MaximumSize = new System.Drawing.Size(570, 0);
            this.labelInstructionName.Name = "labelInstructionName";
            this.labelInstructionName.Size = new System.Drawing.Size(13, 14);
            this.labelInstructionName.TabIndex = 216;
            this.labelInstructionName.Text = "・";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.label8.Location = new System.Drawing.Point(17, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 14);
            this.label8.TabIndex = 215;
            this.label8.Text = "「手順書」";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelRuleName);
            this.groupBox1.Controls.Add(this.labelRuleDescription);
            this.groupBox1.Controls.Add(this.labelRuleURL);
            this.groupBox1.Location = new System.Drawing.Point(34, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(537, 95);
            this.groupBox1.TabIndex = 219;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.labelInstructionFileName);
            this.groupBox2.Controls.Add(this.labelInstructionName);
            this.groupBox2.Controls.Add(this.labelInstructionDescription);
            this.groupBox2.Location = new System.Drawing.Point(34, 148);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(537, 95);
            this.groupBox2.TabIndex = 220;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelDomain);
            this.groupBox3.Controls.Add(this.labelFileName);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.labelSaveFolderName);
            this.groupBox3.Controls.Add(this.labelNamingOption);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.labelPostFix);
            this.groupBox3.Controls.Add(this.textBoxFileNamePost);
            this.groupBox3.Controls.Add(this.labelPreFix);
            this.groupBox3.Controls.Add(this.textBoxFileNamePre);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.labelFileNameSymbol);
            this.groupBox3.Location = new System.Drawing.Point(34, 243);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(537, 232);
            this.groupBox3.TabIndex = 221;
            this.groupBox3.TabStop = false;
            // 
            // labelDomain
            // 
            this.labelDomain.AutoSize = true;
            this.labelDomain.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDomain.ForeColor = System.Drawing.Color.Navy;
            this.labelDomain.Location = new System.Drawing.Point(122, 173);
            this.labelDomain.MaximumSize = new System.Drawing.Size(350, 0);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(13, 14);
            this.labelDomain.TabIndex = 219;
            this.labelDomain.Text = "・";
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileName.ForeColor = System.Drawing.Color.Navy;
            this.labelFileName.Location = new System.Drawing.Point(22, 72);
            this.labelFileName.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(13, 14);
            this.labelFileName.TabIndex = 218;
            this.labelFileName.Text = "・";
            // 
            // labelNamingOption
            // 
            this.labelNamingOption.AutoSize = true;
            this.labelNamingOption.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelNamingOption.ForeColor = System.Drawing.Color.Navy;
            this.labelNamingOption.Location = new System.Drawing.Point(122, 114);
            this.labelNamingOption.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelNamingOption.Name = "labelNamingOption";
            this.labelNamingOption.Size = new System.Drawing.Size(13, 14);
            this.labelNamingOption.TabIndex = 217;
            this.labelNamingOption.Text = "・";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.label14.Location = new System.Drawing.Point(17, 112);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 14);
            this.label14.TabIndex = 216;
            this.label14.Text = "ファイル名の付け方：";
            // 
            // labelPostFix
            // 
            this.labelPostFix.AutoSize = true;
            this.labelPostFix.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPostFix.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelPostFix.Location = new System.Drawing.Point(286, 141);
            this.labelPostFix.Name = "labelPostFix";
            this.labelPostFix.Size = new System.Drawing.Size(40, 14);
            this.labelPostFix.TabIndex = 215;
            this.labelPostFix.Text = "接尾語";
            // 
            // textBoxFileNamePost
            // 
            this.textBoxFileNamePost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.textBoxFileNamePost.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxFileNamePost.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxFileNamePost.Location = new System.Drawing.Point(332, 138);
            this.textBoxFileNamePost.Multiline = true;
            this.textBoxFileNamePost.Name = "textBoxFileNamePost";
            this.textBoxFileNamePost.Size = new System.Drawing.Size(180, 20);
            this.textBoxFileNamePost.TabIndex = 214;
            // 
            // labelPreFix
            // 
            this.labelPreFix.AutoSize = true;
            this.labelPreFix.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPreFix.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelPreFix.Location = new System.Drawing.Point(34, 141);
            this.labelPreFix.Name = "labelPreFix";
            this.labelPreFix.Size = new System.Drawing.Size(40, 14);
            this.labelPreFix.TabIndex = 213;
            this.labelPreFix.Text = "接頭語";
            // 
            // textBoxFileNamePre
            // 
            this.textBoxFileNamePre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.textBoxFileNamePre.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxFileNamePre.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxFileNamePre.Location = new System.Drawing.Point(80, 138);
            this.textBoxFileNamePre.Multiline = true;
            this.textBoxFileNamePre.Name = "textBoxFileNamePre";
            this.textBoxFileNamePre.Size = new System.Drawing.Size(180, 20);
            this.textBoxFileNamePre.TabIndex = 212;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelKWSSetName);
            this.groupBox5.Controls.Add(this.labelKWMTableName);
            this.groupBox5.Controls.Add(this.labelKWS6);
            this.groupBox5.Controls.Add(this.labelKWS5);
            this.groupBox5.Controls.Add(this.labelKWSTitle6);
            this.groupBox5.Controls.Add(this.labelKWSTitle5);
            this.groupBox5.Controls.Add(this.labelKWS4);
            this.groupBox5.Controls.Add(this.labelKWS3);
            this.groupBox5.Controls.Add(this.labelKWS2);
            this.groupBox5.Controls.Add(this.labelKWS1);
            this.groupBox5.Controls.Add(this.labelKWSTitle4);
            this.groupBox5.Controls.Add(this.labelKWSTitle3);
            this.groupBox5.Controls.Add(this.labelKWSTitle2);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.labelKWSTitle1);
            this.groupBox5.Controls.Add(this.labelKWM6);
            this.groupBox5.Controls.Add(this.labelKWM5);
            this.groupBox5.Controls.Add(this.labelKWMTitle6);
            this.groupBox5.Controls.Add(this.labelKWMTitle5);
            this.groupBox5.Controls.Add(this.labelKWM4);
            this.groupBox5.Controls.Add(this.labelKWM3);
            this.groupBox5.Controls.Add(this.labelKWM2);
            this.groupBox5.Controls.Add(this.labelKWM1);
            this.groupBox5.Controls.Add(this.labelKWMTitle4);
            this.groupBox5.Controls.Add(this.labelKWMTitle3);
            this.groupBox5.Controls.Add(this.labelKWMTitle2);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.labelKWMTitle1);
            this.groupBox5.Location = new System.Drawing.Point(34, 475);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(925, 170);
            this.groupBox5.TabIndex = 223;
            this.groupBox5.TabStop = false;
            // 
            // labelKWSSetName
            // 
            this.labelKWSSetName.AutoSize = true;
            this.labelKWSSetName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSSetName.ForeColor = System.Drawing.Color.Green;
            this.labelKWSSetName.Location = new System.Drawing.Point(587, 17);
            this.labelKWSSetName.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWSSetName.Name = "labelKWSSetName";
            this.labelKWSSetName.Size = new System.Drawing.Size(13, 14);
            this.labelKWSSetName.TabIndex = 231;
            this.labelKWSSetName.Text = "・";
            // 
            // labelKWMTableName
            // 
            this.labelKWMTableName.AutoSize = true;
            this.labelKWMTableName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTableName.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTableName.Location = new System.Drawing.Point(126, 17);
            this.labelKWMTableName.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWMTableName.Name = "labelKWMTableName";
            this.labelKWMTableName.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTableName.TabIndex = 230;
            this.labelKWMTableName.Text = "・";
            // 
            // labelKWS6
            // 
            this.labelKWS6.AutoSize = true;
            this.labelKWS6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWS6.ForeColor = System.Drawing.Color.Navy;
            this.labelKWS6.Location = new System.Drawing.Point(632, 140);
            this.labelKWS6.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWS6.Name = "labelKWS6";
            this.labelKWS6.Size = new System.Drawing.Size(13, 14);
            this.labelKWS6.TabIndex = 233;
            this.labelKWS6.Text = "・";
            // 
            // labelKWS5
            // 
            this.labelKWS5.AutoSize = true;
            this.labelKWS5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWS5.ForeColor = System.Drawing.Color.Navy;
            this.labelKWS5.Location = new System.Drawing.Point(632, 120);
            this.labelKWS5.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWS5.Name = "labelKWS5";
            this.labelKWS5.Size = new System.Drawing.Size(13, 14);
            this.labelKWS5.TabIndex = 232;
            this.labelKWS5.Text = "・";
            // 
            // labelKWSTitle6
            // 
            this.labelKWSTitle6.AutoSize = true;
            this.labelKWSTitle6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSTitle6.ForeColor = System.Drawing.Color.Green;
            this.labelKWSTitle6.Location = new System.Drawing.Point(483, 140);
            this.labelKWSTitle6.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWSTitle6.Name = "labelKWSTitle6";
            this.labelKWSTitle6.Size = new System.Drawing.Size(13, 14);
            this.labelKWSTitle6.TabIndex = 231;
            this.labelKWSTitle6.Text = "・";
            // 
            // labelKWSTitle5
            // 
            this.labelKWSTitle5.AutoSize = true;
            this.labelKWSTitle5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSTitle5.ForeColor = System.Drawing.Color.Green;
            this.labelKWSTitle5.Location = new System.Drawing.Point(482, 120);
            this.labelKWSTitle5.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWSTitle5.Name = "labelKWSTitle5";
            this.labelKWSTitle5.Size = new System.Drawing.Size(13, 14);
            this.labelKWSTitle5.TabIndex = 230;
            this.labelKWSTitle5.Text = "・";
            // 
            // labelKWS4
            // 
            this.labelKWS4.AutoSize = true;
            this.labelKWS4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWS4.ForeColor = System.Drawing.Color.Navy;
            this.labelKWS4.Location = new System.Drawing.Point(632, 100);
            this.labelKWS4.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWS4.Name = "labelKWS4";
            this.labelKWS4.Size = new System.Drawing.Size(13, 14);
            this.labelKWS4.TabIndex = 229;
            this.labelKWS4.Text = "・";
            // 
            // labelKWS3
            // 
            this.labelKWS3.AutoSize = true;
            this.labelKWS3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWS3.ForeColor = System.Drawing.Color.Navy;
            this.labelKWS3.Location = new System.Drawing.Point(632, 80);
            this.labelKWS3.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWS3.Name = "labelKWS3";
            this.labelKWS3.Size = new System.Drawing.Size(13, 14);
            this.labelKWS3.TabIndex = 228;
            this.labelKWS3.Text = "・";
            // 
            // labelKWS2
            // 
            this.labelKWS2.AutoSize = true;
            this.labelKWS2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWS2.ForeColor = System.Drawing.Color.Navy;
            this.labelKWS2.Location = new System.Drawing.Point(632, 60);
            this.labelKWS2.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWS2.Name = "labelKWS2";
            this.labelKWS2.Size = new System.Drawing.Size(13, 14);
            this.labelKWS2.TabIndex = 227;
            this.labelKWS2.Text = "・";
            // 
            // labelKWS1
            // 
            this.labelKWS1.AutoSize = true;
            this.labelKWS1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWS1.ForeColor = System.Drawing.Color.Navy;
            this.labelKWS1.Location = new System.Drawing.Point(632, 40);
            this.labelKWS1.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWS1.Name = "labelKWS1";
            this.labelKWS1.Size = new System.Drawing.Size(13, 14);
            this.labelKWS1.TabIndex = 226;
            this.labelKWS1.Text = "・";
            // 
            // labelKWSTitle4
            // 
            this.labelKWSTitle4.AutoSize = true;
            this.labelKWSTitle4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSTitle4.ForeColor = System.Drawing.Color.Green;
            this.labelKWSTitle4.Location = new System.Drawing.Point(482, 100);
            this.labelKWSTitle4.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWSTitle4.Name = "labelKWSTitle4";
            this.labelKWSTitle4.Size = new System.Drawing.Size(13, 14);
            this.labelKWSTitle4.TabIndex = 225;
            this.labelKWSTitle4.Text = "・";
            // 
            // labelKWSTitle3
            // 
            this.labelKWSTitle3.AutoSize = true;
            this.labelKWSTitle3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSTitle3.ForeColor = System.Drawing.Color.Green;
            this.labelKWSTitle3.Location = new System.Drawing.Point(482, 80);
            this.labelKWSTitle3.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWSTitle3.Name = "labelKWSTitle3";
            this.labelKWSTitle3.Size = new System.Drawing.Size(13, 14);
            this.labelKWSTitle3.TabIndex = 224;
            this.labelKWSTitle3.Text = "・";
            // 
            // labelKWSTitle2
            // 
            this.labelKWSTitle2.AutoSize = true;
            this.labelKWSTitle2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSTitle2.ForeColor = System.Drawing.Color.Green;
            this.labelKWSTitle2.Location = new System.Drawing.Point(482, 60);
            this.labelKWSTitle2.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWSTitle2.Name = "labelKWSTitle2";
            this.labelKWSTitle2.Size = new System.Drawing.Size(13, 14);
            this.labelKWSTitle2.TabIndex = 223;
            this.labelKWSTitle2.Text = "・";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(478, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 14);
            this.label21.TabIndex = 222;
            this.label21.Text = "キーワード（単独） :";
            // 
            // labelKWSTitle1
            // 
            this.labelKWSTitle1.AutoSize = true;
            this.labelKWSTitle1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWSTitle1.ForeColor = System.Drawing.Color.Green;
            this.labelKWSTitle1.Location = new System.Drawing.Point(482, 40);
            this.labelKWSTitle1.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWSTitle1.Name = "labelKWSTitle1";
            this.labelKWSTitle1.Size = new System.Drawing.Size(13, 14);
            this.labelKWSTitle1.TabIndex = 221;
            this.labelKWSTitle1.Text = "・";
            // 
            // labelKWM6
            // 
            this.labelKWM6.AutoSize = true;
            this.labelKWM6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM6.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM6.Location = new System.Drawing.Point(171, 140);
            this.labelKWM6.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWM6.Name = "labelKWM6";
            this.labelKWM6.Size = new System.Drawing.Size(13, 14);
            this.labelKWM6.TabIndex = 220;
            this.labelKWM6.Text = "・";
            // 
            // labelKWM5
            // 
            this.labelKWM5.AutoSize = true;
            this.labelKWM5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM5.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM5.Location = new System.Drawing.Point(171, 120);
            this.labelKWM5.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWM5.Name = "labelKWM5";
            this.labelKWM5.Size = new System.Drawing.Size(13, 14);
            this.labelKWM5.TabIndex = 219;
            this.labelKWM5.Text = "・";
            // 
            // labelKWMTitle6
            // 
            this.labelKWMTitle6.AutoSize = true;
            this.labelKWMTitle6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle6.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle6.Location = new System.Drawing.Point(22, 140);
            this.labelKWMTitle6.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWMTitle6.Name = "labelKWMTitle6";
            this.labelKWMTitle6.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle6.TabIndex = 218;
            this.labelKWMTitle6.Text = "・";
            // 
            // labelKWMTitle5
            // 
            this.labelKWMTitle5.AutoSize = true;
            this.labelKWMTitle5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle5.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle5.Location = new System.Drawing.Point(21, 120);
            this.labelKWMTitle5.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWMTitle5.Name = "labelKWMTitle5";
            this.labelKWMTitle5.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle5.TabIndex = 217;
            this.labelKWMTitle5.Text = "・";
            // 
            // labelKWM4
            // 
            this.labelKWM4.AutoSize = true;
            this.labelKWM4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM4.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM4.Location = new System.Drawing.Point(171, 100);
            this.labelKWM4.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWM4.Name = "labelKWM4";
            this.labelKWM4.Size = new System.Drawing.Size(13, 14);
            this.labelKWM4.TabIndex = 216;
            this.labelKWM4.Text = "・";
            // 
            // labelKWM3
            // 
            this.labelKWM3.AutoSize = true;
            this.labelKWM3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM3.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM3.Location = new System.Drawing.Point(171, 80);
            this.labelKWM3.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWM3.Name = "labelKWM3";
            this.labelKWM3.Size = new System.Drawing.Size(13, 14);
            this.labelKWM3.TabIndex = 215;
            this.labelKWM3.Text = "・";
            // 
            // labelKWM2
            // 
            this.labelKWM2.AutoSize = true;
            this.labelKWM2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM2.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM2.Location = new System.Drawing.Point(171, 60);
            this.labelKWM2.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWM2.Name = "labelKWM2";
            this.labelKWM2.Size = new System.Drawing.Size(13, 14);
            this.labelKWM2.TabIndex = 214;
            this.labelKWM2.Text = "・";
            // 
            // labelKWM1
            // 
            this.labelKWM1.AutoSize = true;
            this.labelKWM1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWM1.ForeColor = System.Drawing.Color.Navy;
            this.labelKWM1.Location = new System.Drawing.Point(171, 40);
            this.labelKWM1.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWM1.Name = "labelKWM1";
            this.labelKWM1.Size = new System.Drawing.Size(13, 14);
            this.labelKWM1.TabIndex = 213;
            this.labelKWM1.Text = "・";
            // 
            // labelKWMTitle4
            // 
            this.labelKWMTitle4.AutoSize = true;
            this.labelKWMTitle4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle4.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle4.Location = new System.Drawing.Point(21, 100);
            this.labelKWMTitle4.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWMTitle4.Name = "labelKWMTitle4";
            this.labelKWMTitle4.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle4.TabIndex = 212;
            this.labelKWMTitle4.Text = "・";
            // 
            // labelKWMTitle3
            // 
            this.labelKWMTitle3.AutoSize = true;
            this.labelKWMTitle3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle3.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle3.Location = new System.Drawing.Point(21, 80);
            this.labelKWMTitle3.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWMTitle3.Name = "labelKWMTitle3";
            this.labelKWMTitle3.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle3.TabIndex = 211;
            this.labelKWMTitle3.Text = "・";
            // 
            // labelKWMTitle2
            // 
            this.labelKWMTitle2.AutoSize = true;
            this.labelKWMTitle2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle2.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle2.Location = new System.Drawing.Point(21, 60);
            this.labelKWMTitle2.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWMTitle2.Name = "labelKWMTitle2";
            this.labelKWMTitle2.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle2.TabIndex = 210;
            this.labelKWMTitle2.Text = "・";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.label9.Location = new System.Drawing.Point(17, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 14);
            this.label9.TabIndex = 209;
            this.label9.Text = "キーワード（連結） :";
            // 
            // labelKWMTitle1
            // 
            this.labelKWMTitle1.AutoSize = true;
            this.labelKWMTitle1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWMTitle1.ForeColor = System.Drawing.Color.Green;
            this.labelKWMTitle1.Location = new System.Drawing.Point(21, 40);
            this.labelKWMTitle1.MaximumSize = new System.Drawing.Size(500, 0);
            this.labelKWMTitle1.Name = "labelKWMTitle1";
            this.labelKWMTitle1.Size = new System.Drawing.Size(13, 14);
            this.labelKWMTitle1.TabIndex = 208;
            this.labelKWMTitle1.Text = "・";
            // 
            // labelKeyInput
            // 
            this.labelKeyInput.AutoSize = true;
            this.labelKeyInput.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKeyInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelKeyInput.Location = new System.Drawing.Point(614, 259);
            this.labelKeyInput.Name = "labelKeyInput";
            this.labelKeyInput.Size = new System.Drawing.Size(59, 14);
            this.labelKeyInput.TabIndex = 225;
            this.labelKeyInput.Text = "「キー入力」";
            // 
            // textBoxKeyInput
            // 
            this.textBoxKeyInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.textBoxKeyInput.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxKeyInput.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxKeyInput.Location = new System.Drawing.Point(679, 258);
            this.textBoxKeyInput.Multiline = true;
            this.textBoxKeyInput.Name = "textBoxKeyInput";
            this.textBoxKeyInput.Size = new System.Drawing.Size(280, 20);
            this.textBoxKeyInput.TabIndex = 224;
            // 
            // buttonInstructionSelect
            // 
            this.buttonInstructionSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInstructionSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonInstructionSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInstructionSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonInstructionSelect.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonInstructionSelect.ForeColor = System.Drawing.Color.Black;
            this.buttonInstructionSelect.Location = new System.Drawing.Point(587, 667);
            this.buttonInstructionSelect.Name = "buttonInstructionSelect";
            this.buttonInstructionSelect.Size = new System.Drawing.Size(312, 29);
            this.buttonInstructionSelect.TabIndex = 226;
            this.buttonInstructionSelect.Text = "「手順書」を登録から取り消し";
            this.buttonInstructionSelect.UseVisualStyleBackColor = false;
            this.buttonInstructionSelect.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(44, 670);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 227;
            this.labelMessage.Text = "・";
            // 
            // labelColorDescription
            // 
            this.labelColorDescription.AutoSize = true;
            this.labelColorDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelColorDescription.ForeColor = System.Drawing.Color.Navy;
            this.labelColorDescription.Location = new System.Drawing.Point(710, 290);
            this.labelColorDescription.MaximumSize = new System.Drawing.Size(240, 0);
            this.labelColorDescription.Name = "labelColorDescription";
            this.labelColorDescription.Size = new System.Drawing.Size(13, 14);
            this.labelColorDescription.TabIndex = 228;
            this.labelColorDescription.Text = "・";
            // 
            // labelFileSaveOption
            // 
            this.labelFileSaveOption.AutoSize = true;
            this.labelFileSaveOption.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileSaveOption.ForeColor = System.Drawing.Color.Navy;
            this.labelFileSaveOption.Location = new System.Drawing.Point(590, 458);
            this.labelFileSaveOption.MaximumSize = new System.Drawing.Size(240, 0);
            this.labelFileSaveOption.Name = "labelFileSaveOption";
            this.labelFileSaveOption.Size = new System.Drawing.Size(13, 14);
            this.labelFileSaveOption.TabIndex = 229;
            this.labelFileSaveOption.Text = "・";
            // 
            // labelDescription
            // 
            this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(31, 11);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 337;
            this.labelDescription.Text = "・　";
            // 
            // V2_FormDF_Instruction_Summary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(992, 708);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelFileSaveOption);
            this.Controls.Add(this.labelColorDescription);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonInstructionSelect);
            this.Controls.Add(this.labelKeyInput);
            this.Controls.Add(this.textBoxKeyInput);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonNews);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonColor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxExplanation);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxTag);
            this.Controls.Add(this.textBoxKeyword);
            this.Controls.Add(this.labelKWList);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "V2_FormDF_Instruction_Summary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.PictureBox pictureBoxDFLogo;
        private System.Windows.Forms.TextBox textBoxKeyword;
        private System.Windows.Forms.Label labelKWList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxExplanation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxTag;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.Button buttonNews;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelRuleURL;
        private System.Windows.Forms.Label labelRuleDescription;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelRuleName;
        private System.Windows.Forms.Label labelSaveFolderName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelFileNameSymbol;
        private System.Windows.Forms.Label labelInstructionFileName;
        private System.Windows.Forms.Label labelInstructionDescription;
        private System.Windows.Forms.Label labelInstructionName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelKWMTitle1;
        private System.Windows.Forms.Label labelNamingOption;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelPostFix;
        private System.Windows.Forms.TextBox textBoxFileNamePost;
        private System.Windows.Forms.Label labelPreFix;
        private System.Windows.Forms.TextBox textBoxFileNamePre;
        private System.Windows.Forms.Label labelKeyInput;
        private System.Windows.Forms.TextBox textBoxKeyInput;
        private System.Windows.Forms.Label labelKWMTitle4;
        private System.Windows.Forms.Label labelKWMTitle3;
        private System.Windows.Forms.Label labelKWMTitle2;
        private System.Windows.Forms.Button buttonInstructionSelect;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label labelColorDescription;
        private System.Windows.Forms.Label labelFileSaveOption;
        private System.Windows.Forms.Label labelFileName;
        private System.Windows.Forms.Label labelDomain;
        private System.Windows.Forms.Label labelKWM4;
        private System.Windows.Forms.Label labelKWM3;
        private System.Windows.Forms.Label labelKWM2;
        private System.Windows.Forms.Label labelKWM1;
        private System.Windows.Forms.Label labelKWM6;
        private System.Windows.Forms.Label labelKWM5;
        private System.Windows.Forms.Label labelKWMTitle6;
        private System.Windows.Forms.Label labelKWMTitle5;
        private System.Windows.Forms.Label labelKWS6;
        private System.Windows.Forms.Label labelKWS5;
        private System.Windows.Forms.Label labelKWSTitle6;
        private System.Windows.Forms.Label labelKWSTitle5;
        private System.Windows.Forms.Label labelKWS4;
        private System.Windows.Forms.Label labelKWS3;
        private System.Windows.Forms.Label labelKWS2;
        private System.Windows.Forms.Label labelKWS1;
        private System.Windows.Forms.Label labelKWSTitle4;
        private System.Windows.Forms.Label labelKWSTitle3;
        private System.Windows.Forms.Label labelKWSTitle2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label labelKWSTitle1;
        private System.Windows.Forms.Label labelKWSSetName;
        private System.Windows.Forms.Label labelKWMTableName;
        private System.Windows.Forms.Label labelDescription;
    }
}
