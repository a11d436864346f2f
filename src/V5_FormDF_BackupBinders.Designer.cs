namespace DF_FileSearch {
    partial class V5_FormDF_BackupBinders {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V5_FormDF_BackupBinders));
            this.label4 = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.buttonBack = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelBinderAll = new System.Windows.Forms.Label();
            this.buttonBackupAll = new System.Windows.Forms.Button();
            this.labelBinderName1 = new System.Windows.Forms.Label();
            this.labelBinderName2 = new System.Windows.Forms.Label();
            this.labelBinderName3 = new System.Windows.Forms.Label();
            this.labelBinderName4 = new System.Windows.Forms.Label();
            this.labelBinderName5 = new System.Windows.Forms.Label();
            this.labelBinderName6 = new System.Windows.Forms.Label();
            this.labelBinderName7 = new System.Windows.Forms.Label();
            this.labelBinderName8 = new System.Windows.Forms.Label();
            this.labelBinderName9 = new System.Windows.Forms.Label();
            this.labelBinderName10 = new System.Windows.Forms.Label();
            this.pictureBoxBinder10 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBinder9 = new System.Windows.Forms.PictureBox();
            this.buttonBinder10 = new System.Windows.Forms.Button();
            this.labelBinder10 = new System.Windows.Forms.Label();
            this.pictureBoxBinder8 = new System.Windows.Forms.PictureBox();
            this.buttonBinder9 = new System.Windows.Forms.Button();
            this.labelBinder9 = new System.Windows.Forms.Label();
            this.pictureBoxBinder7 = new System.Windows.Forms.PictureBox();
            this.buttonBinder8 = new System.Windows.Forms.Button();
            this.labelBinder8 = new System.Windows.Forms.Label();
            this.pictureBoxBinder6 = new System.Windows.Forms.PictureBox();
            this.buttonBinder7 = new System.Windows.Forms.Button();
            this.labelBinder7 = new System.Windows.Forms.Label();
            this.pictureBoxBinder5 = new System.Windows.Forms.PictureBox();
            this.buttonBinder6 = new System.Windows.Forms.Button();
            this.labelBinder6 = new System.Windows.Forms.Label();
            this.pictureBoxBinder4 = new System.Windows.Forms.PictureBox();
            this.buttonBinder5 = new System.Windows.Forms.Button();
            this.labelBinder5 = new System.Windows.Forms.Label();
            this.pictureBoxBinder3 = new System.Windows.Forms.PictureBox();
            this.buttonBinder4 = new System.Windows.Forms.Button();
            this.labelBinder4 = new System.Windows.Forms.Label();
            this.pictureBoxBinder2 = new System.Windows.Forms.PictureBox();
            this.buttonBinder3 = new System.Windows.Forms.Button();
            this.labelBinder3 = new System.Windows.Forms.Label();
            this.pictureBoxBinder1 = new System.Windows.Forms.PictureBox();
            this.buttonBinder2 = new System.Windows.Forms.Button();
            this.labelBinder2 = new System.Windows.Forms.Label();
            this.buttonBinder1 = new System.Windows.Forms.Button();
            this.labelBinder1 = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonDoBackup = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelFolderName = new System.Windows.Forms.Label();
            this.pictureBoxFolder = new System.Windows.Forms.PictureBox();
            this.buttonFolderBrowser = new System.Windows.Forms.Button();
            this.DF_FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(30, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(250, 14);
            this.label4.TabIndex = 344;
            this.label4.Text = "[1]  バックアップする「バインダー」を選択してください。";
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(12, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(151, 24);
            this.labelDescription.TabIndex = 343;
            this.labelDescription.Text = "・　｢バインダー」のバックアップ";
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(845, 655);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(120, 29);
            this.buttonBack.TabIndex = 342;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(15, 658);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.pictureBox1.TabIndex = 341;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBox2.Location = new System.Drawing.Point(841, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(124, 38);
            this.pictureBox2.TabIndex = 340;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.groupBox2.Controls.Add(this.labelBinderAll);
            this.groupBox2.Controls.Add(this.buttonBackupAll);
            this.groupBox2.Controls.Add(this.labelBinderName1);
            this.groupBox2.Controls.Add(this.labelBinderName2);
            this.groupBox2.Controls.Add(this.labelBinderName3);
            this.groupBox2.Controls.Add(this.labelBinderName4);
            this.groupBox2.Controls.Add(this.labelBinderName5);
            this.groupBox2.Controls.Add(this.labelBinderName6);
            this.groupBox2.Controls.Add(this.labelBinderName7);
            this.groupBox2.Controls.Add(this.labelBinderName8);
            this.groupBox2.Controls.Add(this.labelBinderName9);
            this.groupBox2.Controls.Add(this.labelBinderName10);
            this.groupBox2.Controls.Add(this.pictureBoxBinder10);
            this.groupBox2.Controls.Add(this.pictureBoxBinder9);
            this.groupBox2.Controls.Add(this.buttonBinder10);
            this.groupBox2.Controls.Add(this.labelBinder10);
            this.groupBox2.Controls.Add(this.pictureBoxBinder8);
            this.groupBox2.Controls.Add(this.buttonBinder9);
            this.groupBox2.Controls.Add(this.labelBinder9);
            this.groupBox2.Controls.Add(this.pictureBoxBinder7);
            this.groupBox2.Controls.Add(this.buttonBinder8);
            this.groupBox2.Controls.Add(this.labelBinder8);
            this.groupBox2.Controls.Add(this.pictureBoxBinder6);
            this.groupBox2.Controls.Add(this.buttonBinder7);
            this.groupBox2.Controls.Add(this.labelBinder7);
            this.groupBox2.Controls.Add(this.pictureBoxBinder5);
            this.groupBox2.Controls.Add(this.buttonBinder6);
            this.groupBox2.Controls.Add(this.labelBinder6);
            this.groupBox2.Controls.Add(this.pictureBoxBinder4);
            this.groupBox2.Controls.Add(this.buttonBinder5);
            this.groupBox2.Controls.Add(this.labelBinder5);
            this.groupBox2.Controls.Add(this.pictureBoxBinder3);
            this.groupBox2.Controls.Add(this.buttonBinder4);
            this.groupBox2.Controls.Add(this.labelBinder4);
            this.groupBox2.Controls.Add(this.pictureBoxBinder2);
            this.groupBox2.Controls.Add(this.buttonBinder3);
            this.groupBox2.Controls.Add(this.labelBinder3);
            this.groupBox2.Controls.Add(this.pictureBoxBinder1);
            this.groupBox2.Controls.Add(this.buttonBinder2);
            this.groupBox2.Controls.Add(this.labelBinder2);
            this.groupBox2.Controls.Add(this.buttonBinder1);
            this.groupBox2.Controls.Add(this.labelBinder1);
            this.groupBox2.Location = new System.Drawing.Point(33, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(920, 483);
            this.groupBox2.TabIndex = 345;
            this.groupBox2.TabStop = false;
            // 
            // labelBinderAll
            // 
            this.labelBinderAll.AutoSize = true;
            this.labelBinderAll.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderAll.ForeColor = System.Drawing.Color.Green;
            this.labelBinderAll.Location = new System.Drawing.Point(236, 456);
            this.labelBinderAll.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinderAll.Name = "labelBinderAll";
            this.labelBinderAll.Size = new System.Drawing.Size(13, 14);
            this.labelBinderAll.TabIndex = 352;
            this.labelBinderAll.Text = "・";
            // 
            // buttonBackupAll
            // 
            this.buttonBackupAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBackupAll.BackColor = System.Drawing.Color.White;
            this.buttonBackupAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBackupAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBackupAll.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBackupAll.ForeColor = System.Drawing.Color.Navy;
            this.buttonBackupAll.Location = new System.Drawing.Point(6, 448);
            this.buttonBackupAll.Name = "buttonBackupAll";
            this.buttonBackupAll.Size = new System.Drawing.Size(224, 29);
            this.buttonBackupAll.TabIndex = 351;
            this.buttonBackupAll.Text = "すべての登録された「バインダー」を選択";
            this.buttonBackupAll.UseVisualStyleBackColor = false;
            this.buttonBackupAll.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinderName1
            // 
            this.labelBinderName1.AutoSize = true;
            this.labelBinderName1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName1.ForeColor = System.Drawing.Color.Green;
            this.labelBinderName1.Location = new System.Drawing.Point(142, 15);
            this.labelBinderName1.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinderName1.Name = "labelBinderName1";
            this.labelBinderName1.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName1.TabIndex = 360;
            this.labelBinderName1.Text = "・";
            this.labelBinderName1.Visible = false;
            // 
            // labelBinderName2
            // 
            this.labelBinderName2.AutoSize = true;
            this.labelBinderName2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName2.ForeColor = System.Drawing.Color.Green;
            this.labelBinderName2.Location = new System.Drawing.Point(142, 59);
            this.labelBinderName2.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinderName2.Name = "labelBinderName2";
            this.labelBinderName2.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName2.TabIndex = 359;
            this.labelBinderName2.Text = "・";
            this.labelBinderName2.Visible = false;
            // 
            // labelBinderName3
            // 
            this.labelBinderName3.AutoSize = true;
            this.labelBinderName3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName3.ForeColor = System.Drawing.Color.Green;
            this.labelBinderName3.Location = new System.Drawing.Point(142, 103);
            this.labelBinderName3.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinderName3.Name = "labelBinderName3";
            this.labelBinderName3.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName3.TabIndex = 358;
            this.labelBinderName3.Text = "・";
            this.labelBinderName3.Visible = false;
            // 
            // labelBinderName4
            // 
            this.labelBinderName4.AutoSize = true;
            this.labelBinderName4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName4.ForeColor = System.Drawing.Color.Green;
            this.labelBinderName4.Location = new System.Drawing.Point(142, 147);
            this.labelBinderName4.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinderName4.Name = "labelBinderName4";
            this.labelBinderName4.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName4.TabIndex = 357;
            this.labelBinderName4.Text = "・";
            this.labelBinderName4.Visible = false;
            // 
            // labelBinderName5
            // 
            this.labelBinderName5.AutoSize = true;
            this.labelBinderName5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName5.ForeColor = System.Drawing.Color.Green;
            this.labelBinderName5.Location = new System.Drawing.Point(142, 191);
            this.labelBinderName5.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinderName5.Name = "labelBinderName5";
            this.labelBinderName5.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName5.TabIndex = 356;
            this.labelBinderName5.Text = "・";
            this.labelBinderName5.Visible = false;
            // 
            // labelBinderName6
            // 
            this.labelBinderName6.AutoSize = true;
            this.labelBinderName6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName6.ForeColor = System.Drawing.Color.Green;
            this.labelBinderName6.Location = new System.Drawing.Point(142, 235);
            this.labelBinderName6.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinderName6.Name = "labelBinderName6";
            this.labelBinderName6.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName6.TabIndex = 355;
            this.labelBinderName6.Text = "・";
            this.labelBinderName6.Visible = false;
            // 
            // labelBinderName7
            // 
            this.labelBinderName7.AutoSize = true;
            this.labelBinderName7.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName7.ForeColor = System.Drawing.Color.Green;
            this.labelBinderName7.Location = new System.Drawing.Point(142, 279);
            this.labelBinderName7.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinderName7.Name = "labelBinderName7";
            this.labelBinderName7.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName7.TabIndex = 354;
            this.labelBinderName7.Text = "・";
            this.labelBinderName7.Visible = false;
            // 
            // labelBinderName8
            // 
            this.labelBinderName8.AutoSize = true;
            this.labelBinderName8.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName8.ForeColor = System.Drawing.Color.Green;
            this.labelBinderName8.Location = new System.Drawing.Point(142, 323);
            this.labelBinderName8.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinderName8.Name = "labelBinderName8";
            this.labelBinderName8.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName8.TabIndex = 353;
            this.labelBinderName8.Text = "・";
            this.labelBinderName8.Visible = false;
            // 
            // labelBinderName9
            // 
            this.labelBinderName9.AutoSize = true;
            this.labelBinderName9.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName9.ForeColor = System.Drawing.Color.Green;
            this.labelBinderName9.Location = new System.Drawing.Point(142, 367);
            this.labelBinderName9.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinderName9.Name = "labelBinderName9";
            this.labelBinderName9.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName9.TabIndex = 352;
            this.labelBinderName9.Text = "・";
            this.labelBinderName9.Visible = false;
            // 
            // labelBinderName10
            // 
            this.labelBinderName10.AutoSize = true;
            this.labelBinderName10.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinderName10.ForeColor = System.Drawing.Color.Green;
            this.labelBinderName10.Location = new System.Drawing.Point(142, 413);
            this.labelBinderName10.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinderName10.Name = "labelBinderName10";
            this.labelBinderName10.Size = new System.Drawing.Size(13, 14);
            this.labelBinderName10.TabIndex = 351;
            this.labelBinderName10.Text = "・";
            this.labelBinderName10.Visible = false;
            // 
            // pictureBoxBinder10
            // 
            this.pictureBoxBinder10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBinder10.Image")));
            this.pictureBoxBinder10.Location = new System.Drawing.Point(118, 411);
            this.pictureBoxBinder10.Name = "pictureBoxBinder10";
            this.pictureBoxBinder10.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxBinder10.TabIndex = 350;
            this.pictureBoxBinder10.TabStop = false;
            this.pictureBoxBinder10.Visible = false;
            // 
            // pictureBoxBinder9
            // 
            this.pictureBoxBinder9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBinder9.Image")));
            this.pictureBoxBinder9.Location = new System.Drawing.Point(118, 367);
            this.pictureBoxBinder9.Name = "pictureBoxBinder9";
            this.pictureBoxBinder9.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxBinder9.TabIndex = 350;
            this.pictureBoxBinder9.TabStop = false;
            this.pictureBoxBinder9.Visible = false;
            // 
            // buttonBinder10
            // 
            this.buttonBinder10.BackColor = System.Drawing.Color.White;
            this.buttonBinder10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinder10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinder10.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinder10.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinder10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinder10.Location = new System.Drawing.Point(6, 411);
            this.buttonBinder10.Name = "buttonBinder10";
            this.buttonBinder10.Size = new System.Drawing.Size(106, 27);
            this.buttonBinder10.TabIndex = 348;
            this.buttonBinder10.Text = "「バインダー」選択";
            this.buttonBinder10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinder10.UseVisualStyleBackColor = false;
            this.buttonBinder10.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinder10
            // 
            this.labelBinder10.AutoSize = true;
            this.labelBinder10.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinder10.ForeColor = System.Drawing.Color.Navy;
            this.labelBinder10.Location = new System.Drawing.Point(142, 429);
            this.labelBinder10.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinder10.Name = "labelBinder10";
            this.labelBinder10.Size = new System.Drawing.Size(13, 14);
            this.labelBinder10.TabIndex = 349;
            this.labelBinder10.Text = "・";
            this.labelBinder10.Visible = false;
            // 
            // pictureBoxBinder8
            // 
            this.pictureBoxBinder8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBinder8.Image")));
            this.pictureBoxBinder8.Location = new System.Drawing.Point(118, 323);
            this.pictureBoxBinder8.Name = "pictureBoxBinder8";
            this.pictureBoxBinder8.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxBinder8.TabIndex = 350;
            this.pictureBoxBinder8.TabStop = false;
            this.pictureBoxBinder8.Visible = false;
            // 
            // buttonBinder9
            // 
            this.buttonBinder9.BackColor = System.Drawing.Color.White;
            this.buttonBinder9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinder9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinder9.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinder9.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinder9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinder9.Location = new System.Drawing.Point(6, 367);
            this.buttonBinder9.Name = "buttonBinder9";
            this.buttonBinder9.Size = new System.Drawing.Size(106, 27);
            this.buttonBinder9.TabIndex = 348;
            this.buttonBinder9.Text = "「バインダー」選択";
            this.buttonBinder9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinder9.UseVisualStyleBackColor = false;
            this.buttonBinder9.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinder9
            // 
            this.labelBinder9.AutoSize = true;
            this.labelBinder9.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinder9.ForeColor = System.Drawing.Color.Navy;
            this.labelBinder9.Location = new System.Drawing.Point(142, 385);
            this.labelBinder9.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinder9.Name = "labelBinder9";
            this.labelBinder9.Size = new System.Drawing.Size(13, 14);
            this.labelBinder9.TabIndex = 349;
            this.labelBinder9.Text = "・";
            this.labelBinder9.Visible = false;
            // 
            // pictureBoxBinder7
            // 
            this.pictureBoxBinder7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBinder7.Image")));
            this.pictureBoxBinder7.Location = new System.Drawing.Point(118, 279);
            this.pictureBoxBinder7.Name = "pictureBoxBinder7";
            this.pictureBoxBinder7.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxBinder7.TabIndex = 350;
            this.pictureBoxBinder7.TabStop = false;
            this.pictureBoxBinder7.Visible = false;
            // 
            // buttonBinder8
            // 
            this.buttonBinder8.BackColor = System.Drawing.Color.White;
            this.buttonBinder8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinder8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinder8.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinder8.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinder8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinder8.Location = new System.Drawing.Point(6, 323);
            this.buttonBinder8.Name = "buttonBinder8";
            this.buttonBinder8.Size = new System.Drawing.Size(106, 27);
            this.buttonBinder8.TabIndex = 348;
            this.buttonBinder8.Text = "「バインダー」選択";
            this.buttonBinder8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinder8.UseVisualStyleBackColor = false;
            this.buttonBinder8.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinder8
            // 
            this.labelBinder8.AutoSize = true;
            this.labelBinder8.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinder8.ForeColor = System.Drawing.Color.Navy;
            this.labelBinder8.Location = new System.Drawing.Point(142, 341);
            this.labelBinder8.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinder8.Name = "labelBinder8";
            this.labelBinder8.Size = new System.Drawing.Size(13, 14);
            this.labelBinder8.TabIndex = 349;
            this.labelBinder8.Text = "・";
            this.labelBinder8.Visible = false;
            // 
            // pictureBoxBinder6
            // 
            this.pictureBoxBinder6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBinder6.Image")));
            this.pictureBoxBinder6.Location = new System.Drawing.Point(118, 235);
            this.pictureBoxBinder6.Name = "pictureBoxBinder6";
            this.pictureBoxBinder6.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxBinder6.TabIndex = 350;
            this.pictureBoxBinder6.TabStop = false;
            this.pictureBoxBinder6.Visible = false;
            // 
            // buttonBinder7
            // 
            this.buttonBinder7.BackColor = System.Drawing.Color.White;
            this.buttonBinder7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinder7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinder7.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinder7.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinder7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinder7.Location = new System.Drawing.Point(6, 279);
            this.buttonBinder7.Name = "buttonBinder7";
            this.buttonBinder7.Size = new System.Drawing.Size(106, 27);
            this.buttonBinder7.TabIndex = 348;
            this.buttonBinder7.Text = "「バインダー」選択";
            this.buttonBinder7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinder7.UseVisualStyleBackColor = false;
            this.buttonBinder7.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinder7
            // 
            this.labelBinder7.AutoSize = true;
            this.labelBinder7.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinder7.ForeColor = System.Drawing.Color.Navy;
            this.labelBinder7.Location = new System.Drawing.Point(142, 297);
            this.labelBinder7.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinder7.Name = "labelBinder7";
            this.labelBinder7.Size = new System.Drawing.Size(13, 14);
            this.labelBinder7.TabIndex = 349;
            this.labelBinder7.Text = "・";
            this.labelBinder7.Visible = false;
            // 
            // pictureBoxBinder5
            // 
            this.pictureBoxBinder5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBinder5.Image")));
            this.pictureBoxBinder5.Location = new System.Drawing.Point(118, 191);
            this.pictureBoxBinder5.Name = "pictureBoxBinder5";
            this.pictureBoxBinder5.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxBinder5.TabIndex = 350;
            this.pictureBoxBinder5.TabStop = false;
            this.pictureBoxBinder5.Visible = false;
            // 
            // buttonBinder6
            // 
            this.buttonBinder6.BackColor = System.Drawing.Color.White;
            this.buttonBinder6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinder6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinder6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinder6.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinder6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinder6.Location = new System.Drawing.Point(6, 235);
            this.buttonBinder6.Name = "buttonBinder6";
            this.buttonBinder6.Size = new System.Drawing.Size(106, 27);
            this.buttonBinder6.TabIndex = 348;
            this.buttonBinder6.Text = "「バインダー」選択";
            this.buttonBinder6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinder6.UseVisualStyleBackColor = false;
            this.buttonBinder6.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinder6
            // 
            this.labelBinder6.AutoSize = true;
            this.labelBinder6.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinder6.ForeColor = System.Drawing.Color.Navy;
            this.labelBinder6.Location = new System.Drawing.Point(142, 253);
            this.labelBinder6.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinder6.Name = "labelBinder6";
            this.labelBinder6.Size = new System.Drawing.Size(13, 14);
            this.labelBinder6.TabIndex = 349;
            this.labelBinder6.Text = "・";
            this.labelBinder6.Visible = false;
            // 
            // pictureBoxBinder4
            // 
            this.pictureBoxBinder4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBinder4.Image")));
            this.pictureBoxBinder4.Location = new System.Drawing.Point(118, 147);
            this.pictureBoxBinder4.Name = "pictureBoxBinder4";
            this.pictureBoxBinder4.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxBinder4.TabIndex = 350;
            this.pictureBoxBinder4.TabStop = false;
            this.pictureBoxBinder4.Visible = false;
            // 
            // buttonBinder5
            // 
            this.buttonBinder5.BackColor = System.Drawing.Color.White;
            this.buttonBinder5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinder5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinder5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinder5.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinder5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinder5.Location = new System.Drawing.Point(6, 191);
            this.buttonBinder5.Name = "buttonBinder5";
            this.buttonBinder5.Size = new System.Drawing.Size(106, 27);
            this.buttonBinder5.TabIndex = 348;
            this.buttonBinder5.Text = "「バインダー」選択";
            this.buttonBinder5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinder5.UseVisualStyleBackColor = false;
            this.buttonBinder5.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinder5
            // 
            this.labelBinder5.AutoSize = true;
            this.labelBinder5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinder5.ForeColor = System.Drawing.Color.Navy;
            this.labelBinder5.Location = new System.Drawing.Point(142, 209);
            this.labelBinder5.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinder5.Name = "labelBinder5";
            this.labelBinder5.Size = new System.Drawing.Size(13, 14);
            this.labelBinder5.TabIndex = 349;
            this.labelBinder5.Text = "・";
            this.labelBinder5.Visible = false;
            // 
            // pictureBoxBinder3
            // 
            this.pictureBoxBinder3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBinder3.Image")));
            this.pictureBoxBinder3.Location = new System.Drawing.Point(118, 103);
            this.pictureBoxBinder3.Name = "pictureBoxBinder3";
            this.pictureBoxBinder3.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxBinder3.TabIndex = 350;
            this.pictureBoxBinder3.TabStop = false;
            this.pictureBoxBinder3.Visible = false;
            // 
            // buttonBinder4
            // 
            this.buttonBinder4.BackColor = System.Drawing.Color.White;
            this.buttonBinder4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinder4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinder4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinder4.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinder4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinder4.Location = new System.Drawing.Point(6, 147);
            this.buttonBinder4.Name = "buttonBinder4";
            this.buttonBinder4.Size = new System.Drawing.Size(106, 27);
            this.buttonBinder4.TabIndex = 348;
            this.buttonBinder4.Text = "「バインダー」選択";
            this.buttonBinder4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinder4.UseVisualStyleBackColor = false;
            this.buttonBinder4.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinder4
            // 
            this.labelBinder4.AutoSize = true;
            this.labelBinder4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinder4.ForeColor = System.Drawing.Color.Navy;
            this.labelBinder4.Location = new System.Drawing.Point(142, 165);
            this.labelBinder4.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinder4.Name = "labelBinder4";
            this.labelBinder4.Size = new System.Drawing.Size(13, 14);
            this.labelBinder4.TabIndex = 349;
            this.labelBinder4.Text = "・";
            this.labelBinder4.Visible = false;
            // 
            // pictureBoxBinder2
            // 
            this.pictureBoxBinder2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBinder2.Image")));
            this.pictureBoxBinder2.Location = new System.Drawing.Point(118, 59);
            this.pictureBoxBinder2.Name = "pictureBoxBinder2";
            this.pictureBoxBinder2.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxBinder2.TabIndex = 350;
            this.pictureBoxBinder2.TabStop = false;
            this.pictureBoxBinder2.Visible = false;
            // 
            // buttonBinder3
            // 
            this.buttonBinder3.BackColor = System.Drawing.Color.White;
            this.buttonBinder3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinder3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinder3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinder3.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinder3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinder3.Location = new System.Drawing.Point(6, 103);
            this.buttonBinder3.Name = "buttonBinder3";
            this.buttonBinder3.Size = new System.Drawing.Size(106, 27);
            this.buttonBinder3.TabIndex = 348;
            this.buttonBinder3.Text = "「バインダー」選択";
            this.buttonBinder3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinder3.UseVisualStyleBackColor = false;
            this.buttonBinder3.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinder3
            // 
            this.labelBinder3.AutoSize = true;
            this.labelBinder3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinder3.ForeColor = System.Drawing.Color.Navy;
            this.labelBinder3.Location = new System.Drawing.Point(142, 121);
            this.labelBinder3.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinder3.Name = "labelBinder3";
            this.labelBinder3.Size = new System.Drawing.Size(13, 14);
            this.labelBinder3.TabIndex = 349;
            this.labelBinder3.Text = "・";
            this.labelBinder3.Visible = false;
            // 
            // pictureBoxBinder1
            // 
            this.pictureBoxBinder1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBinder1.Image")));
            this.pictureBoxBinder1.Location = new System.Drawing.Point(118, 15);
            this.pictureBoxBinder1.Name = "pictureBoxBinder1";
            this.pictureBoxBinder1.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxBinder1.TabIndex = 346;
            this.pictureBoxBinder1.TabStop = false;
            this.pictureBoxBinder1.Visible = false;
            // 
            // buttonBinder2
            // 
            this.buttonBinder2.BackColor = System.Drawing.Color.White;
            this.buttonBinder2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinder2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinder2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinder2.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinder2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinder2.Location = new System.Drawing.Point(6, 59);
            this.buttonBinder2.Name = "buttonBinder2";
            this.buttonBinder2.Size = new System.Drawing.Size(106, 27);
            this.buttonBinder2.TabIndex = 348;
            this.buttonBinder2.Text = "「バインダー」選択";
            this.buttonBinder2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinder2.UseVisualStyleBackColor = false;
            this.buttonBinder2.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinder2
            // 
            this.labelBinder2.AutoSize = true;
            this.labelBinder2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinder2.ForeColor = System.Drawing.Color.Navy;
            this.labelBinder2.Location = new System.Drawing.Point(142, 77);
            this.labelBinder2.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinder2.Name = "labelBinder2";
            this.labelBinder2.Size = new System.Drawing.Size(13, 14);
            this.labelBinder2.TabIndex = 349;
            this.labelBinder2.Text = "・";
            this.labelBinder2.Visible = false;
            // 
            // buttonBinder1
            // 
            this.buttonBinder1.BackColor = System.Drawing.Color.White;
            this.buttonBinder1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBinder1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBinder1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBinder1.ForeColor = System.Drawing.Color.Navy;
            this.buttonBinder1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBinder1.Location = new System.Drawing.Point(6, 15);
            this.buttonBinder1.Name = "buttonBinder1";
            this.buttonBinder1.Size = new System.Drawing.Size(106, 27);
            this.buttonBinder1.TabIndex = 333;
            this.buttonBinder1.Text = "「バインダー」選択";
            this.buttonBinder1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBinder1.UseVisualStyleBackColor = false;
            this.buttonBinder1.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelBinder1
            // 
            this.labelBinder1.AutoSize = true;
            this.labelBinder1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinder1.ForeColor = System.Drawing.Color.Navy;
            this.labelBinder1.Location = new System.Drawing.Point(142, 33);
            this.labelBinder1.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelBinder1.Name = "labelBinder1";
            this.labelBinder1.Size = new System.Drawing.Size(13, 14);
            this.labelBinder1.TabIndex = 336;
            this.labelBinder1.Text = "・";
            this.labelBinder1.Visible = false;
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(47, 667);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 338;
            this.labelMessage.Text = "・";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(-120, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(106, 27);
            this.button1.TabIndex = 346;
            this.button1.Text = "「バインダー」選択";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // buttonDoBackup
            // 
            this.buttonDoBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDoBackup.BackColor = System.Drawing.Color.White;
            this.buttonDoBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDoBackup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDoBackup.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDoBackup.ForeColor = System.Drawing.Color.Black;
            this.buttonDoBackup.Location = new System.Drawing.Point(668, 655);
            this.buttonDoBackup.Name = "buttonDoBackup";
            this.buttonDoBackup.Size = new System.Drawing.Size(171, 29);
            this.buttonDoBackup.TabIndex = 347;
            this.buttonDoBackup.Text = "バックアップの開始";
            this.buttonDoBackup.UseVisualStyleBackColor = false;
            this.buttonDoBackup.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(30, 571);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(457, 14);
            this.label1.TabIndex = 348;
            this.label1.Text = "[2]  保存先フォルダを選択してください。選択された｢バインダー」は下部フォルダとしてコピーされます。";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.groupBox1.Controls.Add(this.labelFolderName);
            this.groupBox1.Controls.Add(this.pictureBoxFolder);
            this.groupBox1.Controls.Add(this.buttonFolderBrowser);
            this.groupBox1.Location = new System.Drawing.Point(33, 591);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(907, 53);
            this.groupBox1.TabIndex = 349;
            this.groupBox1.TabStop = false;
            // 
            // labelFolderName
            // 
            this.labelFolderName.AutoSize = true;
            this.labelFolderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFolderName.ForeColor = System.Drawing.Color.Navy;
            this.labelFolderName.Location = new System.Drawing.Point(142, 22);
            this.labelFolderName.MaximumSize = new System.Drawing.Size(750, 0);
            this.labelFolderName.Name = "labelFolderName";
            this.labelFolderName.Size = new System.Drawing.Size(13, 14);
            this.labelFolderName.TabIndex = 350;
            this.labelFolderName.Text = "・";
            // 
            // pictureBoxFolder
            // 
            this.pictureBoxFolder.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFolder.Image")));
            this.pictureBoxFolder.Location = new System.Drawing.Point(116, 20);
            this.pictureBoxFolder.Name = "pictureBoxFolder";
            this.pictureBoxFolder.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxFolder.TabIndex = 351;
            this.pictureBoxFolder.TabStop = false;
            // 
            // buttonFolderBrowser
            // 
            this.buttonFolderBrowser.BackColor = System.Drawing.Color.White;
            this.buttonFolderBrowser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFolderBrowser.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonFolderBrowser.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFolderBrowser.ForeColor = System.Drawing.Color.Navy;
            this.buttonFolderBrowser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFolderBrowser.Location = new System.Drawing.Point(6, 15);
            this.buttonFolderBrowser.Name = "buttonFolderBrowser";
            this.buttonFolderBrowser.Size = new System.Drawing.Size(106, 27);
            this.buttonFolderBrowser.TabIndex = 350;
            this.buttonFolderBrowser.Text = "フォルダ参照";
            this.buttonFolderBrowser.UseVisualStyleBackColor = false;
            this.buttonFolderBrowser.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(559, 672);
            this.progressBar.Name = "progressBar";
            this.progressBar.RightToLeftLayout = true;
            this.progressBar.Size = new System.Drawing.Size(103, 12);
            this.progressBar.TabIndex = 350;
            // 
            // V5_FormDF_BackupBinders
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(977, 696);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.buttonDoBackup);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "V5_FormDF_BackupBinders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBinder1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBoxBinder1;
        private System.Windows.Forms.Button buttonBinder1;
        private System.Windows.Forms.Label labelBinder1;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonDoBackup;
        private System.Windows.Forms.PictureBox pictureBoxBinder10;
        private System.Windows.Forms.PictureBox pictureBoxBinder9;
        private System.Windows.Forms.Button buttonBinder10;
        private System.Windows.Forms.Label labelBinder10;
        private System.Windows.Forms.PictureBox pictureBoxBinder8;
        private System.Windows.Forms.Button buttonBinder9;
        private System.Windows.Forms.Label labelBinder9;
        private System.Windows.Forms.PictureBox pictureBoxBinder7;
        private System.Windows.Forms.Button buttonBinder8;
        private System.Windows.Forms.Label labelBinder8;
        private System.Windows.Forms.PictureBox pictureBoxBinder6;
        private System.Windows.Forms.Button buttonBinder7;
        private System.Windows.Forms.Label labelBinder7;
        private System.Windows.Forms.PictureBox pictureBoxBinder5;
        private System.Windows.Forms.Button buttonBinder6;
        private System.Windows.Forms.Label labelBinder6;
        private System.Windows.Forms.PictureBox pictureBoxBinder4;
        private System.Windows.Forms.Button buttonBinder5;
        private System.Windows.Forms.Label labelBinder5;
        private System.Windows.Forms.PictureBox pictureBoxBinder3;
        private System.Windows.Forms.Button buttonBinder4;
        private System.Windows.Forms.Label labelBinder4;
        private System.Windows.Forms.PictureBox pictureBoxBinder2;
        private System.Windows.Forms.Button buttonBinder3;
        private System.Windows.Forms.Label labelBinder3;
        private System.Windows.Forms.Button buttonBinder2;
        private System.Windows.Forms.Label labelBinder2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelFolderName;
        private System.Windows.Forms.PictureBox pictureBoxFolder;
        private System.Windows.Forms.Button buttonFolderBrowser;
        private System.Windows.Forms.FolderBrowserDialog DF_FolderBrowserDialog;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label labelBinderName1;
        private System.Windows.Forms.Label labelBinderName2;
        private System.Windows.Forms.Label labelBinderName3;
        private System.Windows.Forms.Label labelBinderName4;
        private System.Windows.Forms.Label labelBinderName5;
        private System.Windows.Forms.Label labelBinderName6;
        private System.Windows.Forms.Label labelBinderName7;
        private System.Windows.Forms.Label labelBinderName8;
        private System.Windows.Forms.Label labelBinderName9;
        private System.Windows.Forms.Label labelBinderName10;
        private System.Windows.Forms.Button buttonBackupAll;
        private System.Windows.Forms.Label labelBinderAll;
    }
}
