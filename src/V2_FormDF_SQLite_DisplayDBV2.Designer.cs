namespace DF_FileSearch
{
    partial class V2_FormDF_SQLite_DisplayDB
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pictureBoxDFLogo;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Label labelFolderName;
        private System.Windows.Forms.Label labelRuleName;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Button buttonUpdateDB;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.Button buttonCreateThumbnail;
        private System.Windows.Forms.Button buttonCreateDB;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelMessage;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V2_FormDF_SQLite_DisplayDB));
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.buttonBack = new System.Windows.Forms.Button();
            this.labelFolderName = new System.Windows.Forms.Label();
            this.labelRuleName = new System.Windows.Forms.Label();
            this.listView = new System.Windows.Forms.ListView();
            this.buttonUpdateDB = new System.Windows.Forms.Button();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.buttonTest = new System.Windows.Forms.Button();
            this.buttonCreateThumbnail = new System.Windows.Forms.Button();
            this.buttonCreateDB = new System.Windows.Forms.Button();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(846, 6);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
            this.pictureBoxDFLogo.TabIndex = 108;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Enabled = false;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.Location = new System.Drawing.Point(14, 615);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 118;
            this.pictureBoxDF.TabStop = false;
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(895, 612);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 29);
            this.buttonBack.TabIndex = 117;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelFolderName
            // 
            this.labelFolderName.AutoSize = true;
            this.labelFolderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFolderName.ForeColor = System.Drawing.Color.Navy;
            this.labelFolderName.Location = new System.Drawing.Point(12, 65);
            this.labelFolderName.MaximumSize = new System.Drawing.Size(550, 0);
            this.labelFolderName.Name = "labelFolderName";
            this.labelFolderName.Size = new System.Drawing.Size(13, 14);
            this.labelFolderName.TabIndex = 246;
            this.labelFolderName.Text = "・";
            // 
            // labelRuleName
            // 
            this.labelRuleName.AutoSize = true;
            this.labelRuleName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRuleName.ForeColor = System.Drawing.Color.Navy;
            this.labelRuleName.Location = new System.Drawing.Point(12, 48);
            this.labelRuleName.Name = "labelRuleName";
            this.labelRuleName.Size = new System.Drawing.Size(13, 14);
            this.labelRuleName.TabIndex = 245;
            this.labelRuleName.Text = "・";
            // 
            // listView
            // 
            this.listView.AllowDrop = true;
            this.listView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listView.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView.ForeColor = System.Drawing.Color.Navy;
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(14, 98);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(956, 488);
            this.listView.TabIndex = 247;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.Click += new System.EventHandler(this.DF_ListView_Clicked);
            this.listView.DoubleClick += new System.EventHandler(this.DF_ListView_DoubleClicked);
            // 
            // buttonUpdateDB
            // 
            this.buttonUpdateDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdateDB.BackColor = System.Drawing.Color.White;
            this.buttonUpdateDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUpdateDB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonUpdateDB.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUpdateDB.ForeColor = System.Drawing.Color.Black;
            this.buttonUpdateDB.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpdateDB.Image")));
            this.buttonUpdateDB.Location = new System.Drawing.Point(810, 62);
            this.buttonUpdateDB.Name = "buttonUpdateDB";
            this.buttonUpdateDB.Size = new System.Drawing.Size(160, 30);
            this.buttonUpdateDB.TabIndex = 248;
            this.buttonUpdateDB.Text = "最新の情報に自動更新 ";
            this.buttonUpdateDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonUpdateDB.UseVisualStyleBackColor = false;
            this.buttonUpdateDB.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_ListView_OpenContextMenu);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            // 
            // buttonTest
            // 
            this.buttonTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonTest.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonTest.ForeColor = System.Drawing.Color.Green;
            this.buttonTest.Location = new System.Drawing.Point(642, 5);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(72, 29);
            this.buttonTest.TabIndex = 250;
            this.buttonTest.Text = "テスト";
            this.buttonTest.UseVisualStyleBackColor = false;
            this.buttonTest.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonCreateThumbnail
            // 
            this.buttonCreateThumbnail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCreateThumbnail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonCreateThumbnail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCreateThumbnail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCreateThumbnail.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCreateThumbnail.ForeColor = System.Drawing.Color.Black;
            this.buttonCreateThumbnail.Location = new System.Drawing.Point(226, 612);
            this.buttonCreateThumbnail.Name = "buttonCreateThumbnail";
            this.buttonCreateThumbnail.Size = new System.Drawing.Size(168, 29);
            this.buttonCreateThumbnail.TabIndex = 251;
            this.buttonCreateThumbnail.Text = "サムネールの作成";
            this.buttonCreateThumbnail.UseVisualStyleBackColor = false;
            this.buttonCreateThumbnail.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonCreateDB
            // 
            this.buttonCreateDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCreateDB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonCreateDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCreateDB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCreateDB.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCreateDB.ForeColor = System.Drawing.Color.Black;
            this.buttonCreateDB.Location = new System.Drawing.Point(52, 612);
            this.buttonCreateDB.Name = "buttonCreateDB";
            this.buttonCreateDB.Size = new System.Drawing.Size(168, 29);
            this.buttonCreateDB.TabIndex = 252;
            this.buttonCreateDB.Text = "データーベースの作成";
            this.buttonCreateDB.UseVisualStyleBackColor = false;
            this.buttonCreateDB.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(6, 11);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(30, 24);
            this.labelDescription.TabIndex = 337;
            this.labelDescription.Text = "・　";
            // 
            // labelMessage
            // 
            this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage.ForeColor = System.Drawing.Color.Green;
            this.labelMessage.Location = new System.Drawing.Point(12, 589);
            this.labelMessage.MaximumSize = new System.Drawing.Size(950, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(13, 14);
            this.labelMessage.TabIndex = 338;
            this.labelMessage.Text = "・";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // V2_FormDF_SQLite_DisplayDB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(982, 653);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.buttonCreateDB);
            this.Controls.Add(this.buttonCreateThumbnail);
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.buttonUpdateDB);
            this.Controls.Add(this.labelFolderName);
            this.Controls.Add(this.labelRuleName);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "V2_FormDF_SQLite_DisplayDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (SQL_DisplayDB)";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.SizeChanged += new System.EventHandler(this.FormSize_Changed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
