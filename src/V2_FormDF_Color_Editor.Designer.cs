namespace DF_FileSearch
{
    partial class V2_FormDF_Color_Editor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V2_FormDF_Color_Editor));
            this.buttonTitle = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonColor1 = new System.Windows.Forms.Button();
            this.textBoxColor1 = new System.Windows.Forms.TextBox();
            this.buttonColor5 = new System.Windows.Forms.Button();
            this.buttonColor4 = new System.Windows.Forms.Button();
            this.buttonColor3 = new System.Windows.Forms.Button();
            this.buttonColor2 = new System.Windows.Forms.Button();
            this.textBoxColor2 = new System.Windows.Forms.TextBox();
            this.textBoxColor3 = new System.Windows.Forms.TextBox();
            this.textBoxColor4 = new System.Windows.Forms.TextBox();
            this.textBoxColor5 = new System.Windows.Forms.TextBox();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.labelBinderTitle = new System.Windows.Forms.Label();
            this.labelBinderName = new System.Windows.Forms.Label();
            this.labelFolderName = new System.Windows.Forms.Label();
            this.checkBoxColor1 = new System.Windows.Forms.CheckBox();
            this.checkBoxColor2 = new System.Windows.Forms.CheckBox();
            this.checkBoxColor3 = new System.Windows.Forms.CheckBox();
            this.checkBoxColor4 = new System.Windows.Forms.CheckBox();
            this.checkBoxColor5 = new System.Windows.Forms.CheckBox();
            this.checkBoxColorNone = new System.Windows.Forms.CheckBox();
            this.labelColorNone = new System.Windows.Forms.Label();
            this.labelFolderTitle = new System.Windows.Forms.Label();
            this.buttonColorNone = new System.Windows.Forms.Button();
            this.buttonColorNOSelection = new System.Windows.Forms.Button();
            this.labelMultipleSelection = new System.Windows.Forms.Label();
            this.pictureBoxThumb = new System.Windows.Forms.PictureBox();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelColorDescription = new System.Windows.Forms.Label();
            this.labelColor = new System.Windows.Forms.Label();
            this.buttonColor = new System.Windows.Forms.Button();
            this.labelFileName = new System.Windows.Forms.Label();
            this.pictureBoxFile = new System.Windows.Forms.PictureBox();
            this.pictureBoxFolder = new System.Windows.Forms.PictureBox();
            this.pictureBoxBinder = new System.Windows.Forms.PictureBox();
            this.labelFileTitle = new System.Windows.Forms.Label();
            this.pictureBoxCabinet = new System.Windows.Forms.PictureBox();
            this.labelCabinetName = new System.Windows.Forms.Label();
            this.labelCabinetTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThumb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCabinet)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonTitle
            // 
            this.buttonTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.buttonTitle.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTitle.ForeColor = System.Drawing.Color.White;
            this.buttonTitle.Location = new System.Drawing.Point(2, 2);
            this.buttonTitle.Name = "buttonTitle";
            this.buttonTitle.Padding = new System.Windows.Forms.Padding(5);
            this.buttonTitle.Size = new System.Drawing.Size(200, 33);
            this.buttonTitle.TabIndex = 42;
            this.buttonTitle.Text = "カラーコードの編集";
            this.buttonTitle.UseVisualStyleBackColor = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBox2.Location = new System.Drawing.Point(623, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(124, 38);
            this.pictureBox2.TabIndex = 74;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(14, 471);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.pictureBox1.TabIndex = 117;
            this.pictureBox1.TabStop = false;
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(667, 468);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(80, 29);
            this.buttonBack.TabIndex = 19;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonColor1
            // 
            this.buttonColor1.BackColor = System.Drawing.Color.White;
            this.buttonColor1.FlatAppearance.BorderSize = 0;
            this.buttonColor1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonColor1.Image = ((System.Drawing.Image)(resources.GetObject("buttonColor1.Image")));
            this.buttonColor1.Location = new System.Drawing.Point(250, 248);
            this.buttonColor1.Name = "buttonColor1";
            this.buttonColor1.Size = new System.Drawing.Size(33, 33);
            this.buttonColor1.TabIndex = 6;
            this.buttonColor1.UseVisualStyleBackColor = false;
            this.buttonColor1.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // textBoxColor1
            // 
            this.textBoxColor1.BackColor = System.Drawing.Color.White;
            this.textBoxColor1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxColor1.ForeColor = System.Drawing.Color.Navy;
            this.textBoxColor1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxColor1.Location = new System.Drawing.Point(293, 254);
            this.textBoxColor1.Name = "textBoxColor1";
            this.textBoxColor1.Size = new System.Drawing.Size(338, 21);
            this.textBoxColor1.TabIndex = 0;
            this.textBoxColor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // buttonColor5
            // 
            this.buttonColor5.BackColor = System.Drawing.Color.White;
            this.buttonColor5.FlatAppearance.BorderSize = 0;
            this.buttonColor5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonColor5.Image = ((System.Drawing.Image)(resources.GetObject("buttonColor5.Image")));
            this.buttonColor5.Location = new System.Drawing.Point(250, 392);
            this.buttonColor5.Name = "buttonColor5";
            this.buttonColor5.Size = new System.Drawing.Size(33, 33);
            this.buttonColor5.TabIndex = 10;
            this.buttonColor5.UseVisualStyleBackColor = false;
            this.buttonColor5.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonColor4
            // 
            this.buttonColor4.BackColor = System.Drawing.Color.White;
            this.buttonColor4.FlatAppearance.BorderSize = 0;
            this.buttonColor4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonColor4.Image = ((System.Drawing.Image)(resources.GetObject("buttonColor4.Image")));
            this.buttonColor4.Location = new System.Drawing.Point(250, 356);
            this.buttonColor4.Name = "buttonColor4";
            this.buttonColor4.Size = new System.Drawing.Size(33, 33);
            this.buttonColor4.TabIndex = 9;
            this.buttonColor4.UseVisualStyleBackColor = false;
            this.buttonColor4.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonColor3
            // 
            this.buttonColor3.BackColor = System.Drawing.Color.White;
            this.buttonColor3.FlatAppearance.BorderSize = 0;
            this.buttonColor3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonColor3.Image = ((System.Drawing.Image)(resources.GetObject("buttonColor3.Image")));
            this.buttonColor3.Location = new System.Drawing.Point(250, 320);
            this.buttonColor3.Name = "buttonColor3";
            this.buttonColor3.Size = new System.Drawing.Size(33, 33);
            this.buttonColor3.TabIndex = 8;
            this.buttonColor3.UseVisualStyleBackColor = false;
            this.buttonColor3.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonColor2
            // 
            this.buttonColor2.BackColor = System.Drawing.Color.White;
            this.buttonColor2.FlatAppearance.BorderSize = 0;
            this.buttonColor2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonColor2.Image = ((System.Drawing.Image)(resources.GetObject("buttonColor2.Image")));
            this.buttonColor2.Location = new System.Drawing.Point(250, 284);
            this.buttonColor2.Name = "buttonColor2";
            this.buttonColor2.Size = new System.Drawing.Size(33, 33);
            this.buttonColor2.TabIndex = 7;
            this.buttonColor2.UseVisualStyleBackColor = false;
            this.buttonColor2.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // textBoxColor2
            // 
            this.textBoxColor2.BackColor = System.Drawing.Color.White;
            this.textBoxColor2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxColor2.ForeColor = System.Drawing.Color.Navy;
            this.textBoxColor2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxColor2.Location = new System.Drawing.Point(293, 290);
            this.textBoxColor2.Name = "textBoxColor2";
            this.textBoxColor2.Size = new System.Drawing.Size(338, 21);
            this.textBoxColor2.TabIndex = 1;
            this.textBoxColor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxColor3
            // 
            this.textBoxColor3.BackColor = System.Drawing.Color.White;
            this.textBoxColor3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxColor3.ForeColor = System.Drawing.Color.Navy;
            this.textBoxColor3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxColor3.Location = new System.Drawing.Point(293, 326);
            this.textBoxColor3.Name = "textBoxColor3";
            this.textBoxColor3.Size = new System.Drawing.Size(338, 21);
            this.textBoxColor3.TabIndex = 2;
            this.textBoxColor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxColor4
            // 
            this.textBoxColor4.BackColor = System.Drawing.Color.White;
            this.textBoxColor4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxColor4.ForeColor = System.Drawing.Color.Navy;
            this.textBoxColor4.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxColor4.Location = new System.Drawing.Point(293, 362);
            this.textBoxColor4.Name = "textBoxColor4";
            this.textBoxColor4.Size = new System.Drawing.Size(338, 21);
            this.textBoxColor4.TabIndex = 3;
            this.textBoxColor4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // textBoxColor5
            // 
            this.textBoxColor5.BackColor = System.Drawing.Color.White;
            this.textBoxColor5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxColor5.ForeColor = System.Drawing.Color.Navy;
            this.textBoxColor5.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxColor5.Location = new System.Drawing.Point(293, 398);
            this.textBoxColor5.Name = "textBoxColor5";
            this.textBoxColor5.Size = new System.Drawing.Size(338, 21);
            this.textBoxColor5.TabIndex = 4;
            this.textBoxColor5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DF_TextBox_KeyDown);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonEdit.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonEdit.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit.Location = new System.Drawing.Point(527, 468);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(135, 29);
            this.buttonEdit.TabIndex = 18;
            this.buttonEdit.Text = "編集の適用";
            this.buttonEdit.UseVisualStyleBackColor = false;
            this.buttonEdit.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinderTitle
            // 
            this.labelBinderTitle.AutoSize = true;
            this.labelBinderTitle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderTitle.ForeColor = System.Drawing.Color.Navy;
            this.labelBinderTitle.Location = new System.Drawing.Point(55, 71);
            this.labelBinderTitle.Name = "labelBinderTitle";
            this.labelBinderTitle.Size = new System.Drawing.Size(60, 14);
            this.labelBinderTitle.TabIndex = 130;
            this.labelBinderTitle.Text = "バインダー：";
            // 
            // labelBinderName
            // 
            this.labelBinderName.AutoSize = true;
            this.labelBinderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName.ForeColor = System.Drawing.Color.Navy;
            this.labelBinderName.Location = new System.Drawing.Point(121, 71);
            this.labelBinderName.Name = "labelBinderName";
            this.labelBinderName.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName.TabIndex = 131;
            this.labelBinderName.Text = "・";
            // 
            // labelFolderName
            // 
            this.labelFolderName.AutoSize = true;
            this.labelFolderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFolderName.ForeColor = System.Drawing.Color.Navy;
            this.labelFolderName.Location = new System.Drawing.Point(121, 94);
            this.labelFolderName.MaximumSize = new System.Drawing.Size(550, 0);
            this.labelFolderName.Name = "labelFolderName";
            this.labelFolderName.Size = new System.Drawing.Size(13, 14);
            this.labelFolderName.TabIndex = 132;
            this.labelFolderName.Text = "・";
            // 
            // checkBoxColor1
            // 
            this.checkBoxColor1.AutoSize = true;
            this.checkBoxColor1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxColor1.Location = new System.Drawing.Point(229, 257);
            this.checkBoxColor1.Name = "checkBoxColor1";
            this.checkBoxColor1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxColor1.TabIndex = 12;
            this.checkBoxColor1.UseVisualStyleBackColor = true;
            this.checkBoxColor1.Click += new System.EventHandler(this.DF_CheckBox_Checked);
            // 
            // checkBoxColor2
            // 
            this.checkBoxColor2.AutoSize = true;
            this.checkBoxColor2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxColor2.Location = new System.Drawing.Point(229, 293);
            this.checkBoxColor2.Name = "checkBoxColor2";
            this.checkBoxColor2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxColor2.TabIndex = 13;
            this.checkBoxColor2.UseVisualStyleBackColor = true;
            this.checkBoxColor2.Click += new System.EventHandler(this.DF_CheckBox_Checked);
            // 
            // checkBoxColor3
            // 
            this.checkBoxColor3.AutoSize = true;
            this.checkBoxColor3.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxColor3.Location = new System.Drawing.Point(229, 329);
            this.checkBoxColor3.Name = "checkBoxColor3";
            this.checkBoxColor3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxColor3.TabIndex = 14;
            this.checkBoxColor3.UseVisualStyleBackColor = true;
            this.checkBoxColor3.Click += new System.EventHandler(this.DF_CheckBox_Checked);
            // 
            // checkBoxColor4
            // 
            this.checkBoxColor4.AutoSize = true;
            this.checkBoxColor4.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxColor4.Location = new System.Drawing.Point(229, 365);
            this.checkBoxColor4.Name = "checkBoxColor4";
            this.checkBoxColor4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxColor4.TabIndex = 15;
            this.checkBoxColor4.UseVisualStyleBackColor = true;
            this.checkBoxColor4.Click += new System.EventHandler(this.DF_CheckBox_Checked);
            // 
            // checkBoxColor5
            // 
            this.checkBoxColor5.AutoSize = true;
            this.checkBoxColor5.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxColor5.Location = new System.Drawing.Point(229, 401);
            this.checkBoxColor5.Name = "checkBoxColor5";
            this.checkBoxColor5.Size = new System.Drawing.Size(15, 14);
            this.checkBoxColor5.TabIndex = 16;
            this.checkBoxColor5.UseVisualStyleBackColor = true;
            this.checkBoxColor5.Click += new System.EventHandler(this.DF_CheckBox_Checked);
            // 
            // checkBoxColorNone
            // 
            this.checkBoxColorNone.AutoSize = true;
            this.checkBoxColorNone.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxColorNone.Location = new System.Drawing.Point(229, 221);
            this.checkBoxColorNone.Name = "checkBoxColorNone";
            this.checkBoxColorNone.Size = new System.Drawing.Size(15, 14);
            this.checkBoxColorNone.TabIndex = 11;
            this.checkBoxColorNone.UseVisualStyleBackColor = true;
            this.checkBoxColorNone.Click += new System.EventHandler(this.DF_CheckBox_Checked);
            // 
            // labelColorNone
            // 
            this.labelColorNone.AutoSize = true;
            this.labelColorNone.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelColorNone.ForeColor = System.Drawing.Color.Navy;
            this.labelColorNone.Location = new System.Drawing.Point(294, 221);
            this.labelColorNone.MaximumSize = new System.Drawing.Size(350, 0);
            this.labelColorNone.Name = "labelColorNone";
            this.labelColorNone.Size = new System.Drawing.Size(86, 14);
            this.labelColorNone.TabIndex = 139;
            this.labelColorNone.Text = "「カラーコード」なし";
            // 
            // labelFolderTitle
            // 
            this.labelFolderTitle.AutoSize = true;
            this.labelFolderTitle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFolderTitle.ForeColor = System.Drawing.Color.Navy;
            this.labelFolderTitle.Location = new System.Drawing.Point(53, 94);
            this.labelFolderTitle.Name = "labelFolderTitle";
            this.labelFolderTitle.Size = new System.Drawing.Size(62, 14);
            this.labelFolderTitle.TabIndex = 140;
            this.labelFolderTitle.Text = "保存場所：";
            // 
            // buttonColorNone
            // 
            this.buttonColorNone.BackColor = System.Drawing.Color.White;
            this.buttonColorNone.FlatAppearance.BorderSize = 0;
            this.buttonColorNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonColorNone.Image = ((System.Drawing.Image)(resources.GetObject("buttonColorNone.Image")));
            this.buttonColorNone.Location = new System.Drawing.Point(250, 212);
            this.buttonColorNone.Name = "buttonColorNone";
            this.buttonColorNone.Size = new System.Drawing.Size(33, 33);
            this.buttonColorNone.TabIndex = 5;
            this.buttonColorNone.UseVisualStyleBackColor = false;
            this.buttonColorNone.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonColorNOSelection
            // 
            this.buttonColorNOSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonColorNOSelection.BackColor = System.Drawing.Color.White;
            this.buttonColorNOSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonColorNOSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonColorNOSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonColorNOSelection.ForeColor = System.Drawing.Color.Black;
            this.buttonColorNOSelection.Location = new System.Drawing.Point(386, 468);
            this.buttonColorNOSelection.Name = "buttonColorNOSelection";
            this.buttonColorNOSelection.Size = new System.Drawing.Size(135, 29);
            this.buttonColorNOSelection.TabIndex = 17;
            this.buttonColorNOSelection.Text = "カラーフィルタなし";
            this.buttonColorNOSelection.UseVisualStyleBackColor = false;
            this.buttonColorNOSelection.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelMultipleSelection
            // 
            this.labelMultipleSelection.AutoSize = true;
            this.labelMultipleSelection.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMultipleSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelMultipleSelection.Location = new System.Drawing.Point(291, 438);
            this.labelMultipleSelection.Name = "labelMultipleSelection";
            this.labelMultipleSelection.Size = new System.Drawing.Size(120, 14);
            this.labelMultipleSelection.TabIndex = 141;
            this.labelMultipleSelection.Text = "・\u3000複数選択が可能です。";
            // 
            // pictureBoxThumb
            // 
            this.pictureBoxThumb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxThumb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxThumb.Location = new System.Drawing.Point(14, 212);
            this.pictureBoxThumb.MaximumSize = new System.Drawing.Size(170, 170);
            this.pictureBoxThumb.Name = "pictureBoxThumb";
            this.pictureBoxThumb.Size = new System.Drawing.Size(168, 159);
            this.pictureBoxThumb.TabIndex = 304;
            this.pictureBoxThumb.TabStop = false;
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_PictureBox_OpenContextMenu);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            // 
            // labelColorDescription
            // 
            this.labelColorDescription.AutoSize = true;
            this.labelColorDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelColorDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelColorDescription.Location = new System.Drawing.Point(295, 177);
            this.labelColorDescription.MaximumSize = new System.Drawing.Size(480, 0);
            this.labelColorDescription.Name = "labelColorDescription";
            this.labelColorDescription.Size = new System.Drawing.Size(13, 14);
            this.labelColorDescription.TabIndex = 307;
            this.labelColorDescription.Text = "・";
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.labelColor.Location = new System.Drawing.Point(184, 175);
            this.labelColor.MaximumSize = new System.Drawing.Size(496, 0);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(60, 14);
            this.labelColor.TabIndex = 305;
            this.labelColor.Text = "現在の選択";
            // 
            // buttonColor
            // 
            this.buttonColor.BackColor = System.Drawing.Color.White;
            this.buttonColor.FlatAppearance.BorderSize = 0;
            this.buttonColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonColor.Location = new System.Drawing.Point(250, 167);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(33, 33);
            this.buttonColor.TabIndex = 308;
            this.buttonColor.UseVisualStyleBackColor = false;
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileName.ForeColor = System.Drawing.Color.Navy;
            this.labelFileName.Location = new System.Drawing.Point(120, 132);
            this.labelFileName.MaximumSize = new System.Drawing.Size(550, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(13, 14);
            this.labelFileName.TabIndex = 309;
            this.labelFileName.Text = "・";
            // 
            // pictureBoxFile
            // 
            this.pictureBoxFile.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFile.Image")));
            this.pictureBoxFile.Location = new System.Drawing.Point(28, 132);
            this.pictureBoxFile.Name = "pictureBoxFile";
            this.pictureBoxFile.Size = new System.Drawing.Size(20, 18);
            this.pictureBoxFile.TabIndex = 365;
            this.pictureBoxFile.TabStop = false;
            // 
            // pictureBoxFolder
            // 
            this.pictureBoxFolder.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFolder.Image")));
            this.pictureBoxFolder.Location = new System.Drawing.Point(29, 94);
            this.pictureBoxFolder.Name = "pictureBoxFolder";
            this.pictureBoxFolder.Size = new System.Drawing.Size(20, 18);
            this.pictureBoxFolder.TabIndex = 364;
            this.pictureBoxFolder.TabStop = false;
            // 
            // pictureBoxBinder
            // 
            this.pictureBoxBinder.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBinder.Image")));
            this.pictureBoxBinder.Location = new System.Drawing.Point(29, 71);
            this.pictureBoxBinder.Name = "pictureBoxBinder";
            this.pictureBoxBinder.Size = new System.Drawing.Size(20, 18);
            this.pictureBoxBinder.TabIndex = 363;
            this.pictureBoxBinder.TabStop = false;
            // 
            // labelFileTitle
            // 
            this.labelFileTitle.AutoSize = true;
            this.labelFileTitle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileTitle.ForeColor = System.Drawing.Color.Navy;
            this.labelFileTitle.Location = new System.Drawing.Point(55, 132);
            this.labelFileTitle.Name = "labelFileTitle";
            this.labelFileTitle.Size = new System.Drawing.Size(59, 14);
            this.labelFileTitle.TabIndex = 366;
            this.labelFileTitle.Text = "ファイル名：";
            // 
            // pictureBoxCabinet
            // 
            this.pictureBoxCabinet.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCabinet.Image")));
            this.pictureBoxCabinet.Location = new System.Drawing.Point(31, 45);
            this.pictureBoxCabinet.Name = "pictureBoxCabinet";
            this.pictureBoxCabinet.Size = new System.Drawing.Size(20, 18);
            this.pictureBoxCabinet.TabIndex = 369;
            this.pictureBoxCabinet.TabStop = false;
            // 
            // labelCabinetName
            // 
            this.labelCabinetName.AutoSize = true;
            this.labelCabinetName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCabinetName.ForeColor = System.Drawing.Color.Navy;
            this.labelCabinetName.Location = new System.Drawing.Point(120, 45);
            this.labelCabinetName.Name = "labelCabinetName";
            this.labelCabinetName.Size = new System.Drawing.Size(13, 14);
            this.labelCabinetName.TabIndex = 368;
            this.labelCabinetName.Text = "・";
            // 
            // labelCabinetTitle
            // 
            this.labelCabinetTitle.AutoSize = true;
            this.labelCabinetTitle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCabinetTitle.ForeColor = System.Drawing.Color.Navy;
            this.labelCabinetTitle.Location = new System.Drawing.Point(55, 45);
            this.labelCabinetTitle.Name = "labelCabinetTitle";
            this.labelCabinetTitle.Size = new System.Drawing.Size(65, 14);
            this.labelCabinetTitle.TabIndex = 367;
            this.labelCabinetTitle.Text = "キャビネット：";
            // 
            // V2_FormDF_Color_Editor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(759, 509);
            this.Controls.Add(this.pictureBoxCabinet);
            this.Controls.Add(this.labelCabinetName);
            this.Controls.Add(this.labelCabinetTitle);
            this.Controls.Add(this.labelFileTitle);
            this.Controls.Add(this.pictureBoxFile);
            this.Controls.Add(this.pictureBoxFolder);
            this.Controls.Add(this.pictureBoxBinder);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.buttonColor);
            this.Controls.Add(this.labelColorDescription);
            this.Controls.Add(this.labelColor);
            this.Controls.Add(this.buttonColorNOSelection);
            this.Controls.Add(this.pictureBoxThumb);
            this.Controls.Add(this.labelMultipleSelection);
            this.Controls.Add(this.labelFolderTitle);
            this.Controls.Add(this.buttonColorNone);
            this.Controls.Add(this.labelFolderName);
            this.Controls.Add(this.labelColorNone);
            this.Controls.Add(this.checkBoxColorNone);
            this.Controls.Add(this.checkBoxColor5);
            this.Controls.Add(this.checkBoxColor4);
            this.Controls.Add(this.checkBoxColor3);
            this.Controls.Add(this.checkBoxColor2);
            this.Controls.Add(this.checkBoxColor1);
            this.Controls.Add(this.labelBinderName);
            this.Controls.Add(this.labelBinderTitle);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonColor4);
            this.Controls.Add(this.textBoxColor5);
            this.Controls.Add(this.textBoxColor4);
            this.Controls.Add(this.textBoxColor3);
            this.Controls.Add(this.textBoxColor2);
            this.Controls.Add(this.buttonColor2);
            this.Controls.Add(this.buttonColor3);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonColor5);
            this.Controls.Add(this.textBoxColor1);
            this.Controls.Add(this.buttonColor1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.buttonTitle);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "V2_FormDF_Color_Editor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (Color Select/Edit)";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThumb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCabinet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonTitle;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonColor1;
        private System.Windows.Forms.TextBox textBoxColor1;
        private System.Windows.Forms.Button buttonColor5;
        private System.Windows.Forms.Button buttonColor4;
        private System.Windows.Forms.Button buttonColor3;
        private System.Windows.Forms.Button buttonColor2;
        private System.Windows.Forms.TextBox textBoxColor2;
        private System.Windows.Forms.TextBox textBoxColor3;
        private System.Windows.Forms.TextBox textBoxColor4;
        private System.Windows.Forms.TextBox textBoxColor5;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Label labelBinderTitle;
        private System.Windows.Forms.Label labelBinderName;
        private System.Windows.Forms.Label labelFolderName;
        private System.Windows.Forms.CheckBox checkBoxColor1;
        private System.Windows.Forms.CheckBox checkBoxColor2;
        private System.Windows.Forms.CheckBox checkBoxColor3;
        private System.Windows.Forms.CheckBox checkBoxColor4;
        private System.Windows.Forms.CheckBox checkBoxColor5;
        private System.Windows.Forms.CheckBox checkBoxColorNone;
        private System.Windows.Forms.Label labelColorNone;
        private System.Windows.Forms.Label labelFolderTitle;
        private System.Windows.Forms.Button buttonColorNone;
        private System.Windows.Forms.Button buttonColorNOSelection;
        private System.Windows.Forms.Label labelMultipleSelection;
        private System.Windows.Forms.PictureBox pictureBoxThumb;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
        private System.Windows.Forms.Label labelColorDescription;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.Label labelFileName;
        private System.Windows.Forms.PictureBox pictureBoxFile;
        private System.Windows.Forms.PictureBox pictureBoxFolder;
        private System.Windows.Forms.PictureBox pictureBoxBinder;
        private System.Windows.Forms.Label labelFileTitle;
        private System.Windows.Forms.PictureBox pictureBoxCabinet;
        private System.Windows.Forms.Label labelCabinetName;
        private System.Windows.Forms.Label labelCabinetTitle;
    }
}
