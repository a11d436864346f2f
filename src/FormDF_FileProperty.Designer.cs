namespace DF_FileSearch
{
    partial class FormDF_FileProperty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDF_FileProperty));
            this.labelFileName = new System.Windows.Forms.Label();
            this.buttonBack = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelFileFolder = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelDateCreation = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelDateModification = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelFileSize = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelImageSize = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelPictureDateTime = new System.Windows.Forms.Label();
            this.labelTitlePDateTime = new System.Windows.Forms.Label();
            this.labelCameraMaker = new System.Windows.Forms.Label();
            this.labelTitleCMaker = new System.Windows.Forms.Label();
            this.labelCameraModel = new System.Windows.Forms.Label();
            this.labelTitleCModel = new System.Windows.Forms.Label();
            this.labelColor = new System.Windows.Forms.Label();
            this.buttonColor = new System.Windows.Forms.Button();
            this.labelColorDescription = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.pictureBoxDF = new System.Windows.Forms.PictureBox();
            this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
            this.labelDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileName.ForeColor = System.Drawing.Color.Navy;
            this.labelFileName.Location = new System.Drawing.Point(28, 72);
            this.labelFileName.MaximumSize = new System.Drawing.Size(465, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(13, 14);
            this.labelFileName.TabIndex = 145;
            this.labelFileName.Text = "・";
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.Black;
            this.buttonBack.Location = new System.Drawing.Point(403, 608);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(87, 33);
            this.buttonBack.TabIndex = 144;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitle.ForeColor = System.Drawing.Color.Black;
            this.labelTitle.Location = new System.Drawing.Point(9, 52);
            this.labelTitle.MaximumSize = new System.Drawing.Size(496, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(58, 14);
            this.labelTitle.TabIndex = 143;
            this.labelTitle.Text = "・ ファイル名";
            // 
            // labelFileFolder
            // 
            this.labelFileFolder.AutoSize = true;
            this.labelFileFolder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileFolder.ForeColor = System.Drawing.Color.Navy;
            this.labelFileFolder.Location = new System.Drawing.Point(28, 135);
            this.labelFileFolder.MaximumSize = new System.Drawing.Size(465, 0);
            this.labelFileFolder.Name = "labelFileFolder";
            this.labelFileFolder.Size = new System.Drawing.Size(13, 14);
            this.labelFileFolder.TabIndex = 147;
            this.labelFileFolder.Text = "・";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(9, 113);
            this.label2.MaximumSize = new System.Drawing.Size(496, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 14);
            this.label2.TabIndex = 146;
            this.label2.Text = "・ 保存場所";
            // 
            // labelDateCreation
            // 
            this.labelDateCreation.AutoSize = true;
            this.labelDateCreation.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDateCreation.ForeColor = System.Drawing.Color.Navy;
            this.labelDateCreation.Location = new System.Drawing.Point(28, 291);
            this.labelDateCreation.MaximumSize = new System.Drawing.Size(729, 0);
            this.labelDateCreation.Name = "labelDateCreation";
            this.labelDateCreation.Size = new System.Drawing.Size(13, 14);
            this.labelDateCreation.TabIndex = 149;
            this.labelDateCreation.Text = "・";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(9, 264);
            this.label3.MaximumSize = new System.Drawing.Size(496, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 148;
            this.label3.Text = "・ ファイル作成日時";
            // 
            // labelDateModification
            // 
            this.labelDateModification.AutoSize = true;
            this.labelDateModification.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDateModification.ForeColor = System.Drawing.Color.Navy;
            this.labelDateModification.Location = new System.Drawing.Point(28, 342);
            this.labelDateModification.MaximumSize = new System.Drawing.Size(729, 0);
            this.labelDateModification.Name = "labelDateModification";
            this.labelDateModification.Size = new System.Drawing.Size(13, 14);
            this.labelDateModification.TabIndex = 151;
            this.labelDateModification.Text = "・";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(9, 316);
            this.label5.MaximumSize = new System.Drawing.Size(496, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 14);
            this.label5.TabIndex = 150;
            this.label5.Text = "・ ファイル更新日時";
            // 
            // labelFileSize
            // 
            this.labelFileSize.AutoSize = true;
            this.labelFileSize.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileSize.ForeColor = System.Drawing.Color.Navy;
            this.labelFileSize.Location = new System.Drawing.Point(28, 242);
            this.labelFileSize.MaximumSize = new System.Drawing.Size(729, 0);
            this.labelFileSize.Name = "labelFileSize";
            this.labelFileSize.Size = new System.Drawing.Size(13, 14);
            this.labelFileSize.TabIndex = 153;
            this.labelFileSize.Text = "・";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(9, 216);
            this.label7.MaximumSize = new System.Drawing.Size(496, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 152;
            this.label7.Text = "・ ファイルサイズ";
            // 
            // labelImageSize
            // 
            this.labelImageSize.AutoSize = true;
            this.labelImageSize.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelImageSize.ForeColor = System.Drawing.Color.Navy;
            this.labelImageSize.Location = new System.Drawing.Point(28, 393);
            this.labelImageSize.MaximumSize = new System.Drawing.Size(729, 0);
            this.labelImageSize.Name = "labelImageSize";
            this.labelImageSize.Size = new System.Drawing.Size(13, 14);
            this.labelImageSize.TabIndex = 155;
            this.labelImageSize.Text = "・";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(9, 366);
            this.label9.MaximumSize = new System.Drawing.Size(496, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 154;
            this.label9.Text = "・ イメージサイズ";
            // 
            // DFContextMenuStrip
            // 
            this.DFContextMenuStrip.Name = "DFContextMenuStrip";
            this.DFContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.DF_PictureBox_OpenContextMenu);
            this.DFContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DF_ContextMenu_ItemClicked);
            // 
            // labelPictureDateTime
            // 
            this.labelPictureDateTime.AutoSize = true;
            this.labelPictureDateTime.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPictureDateTime.ForeColor = System.Drawing.Color.Navy;
            this.labelPictureDateTime.Location = new System.Drawing.Point(28, 464);
            this.labelPictureDateTime.MaximumSize = new System.Drawing.Size(729, 0);
            this.labelPictureDateTime.Name = "labelPictureDateTime";
            this.labelPictureDateTime.Size = new System.Drawing.Size(13, 14);
            this.labelPictureDateTime.TabIndex = 160;
            this.labelPictureDateTime.Text = "・";
            // 
            // labelTitlePDateTime
            // 
            this.labelTitlePDateTime.AutoSize = true;
            this.labelTitlePDateTime.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitlePDateTime.ForeColor = System.Drawing.Color.Black;
            this.labelTitlePDateTime.Location = new System.Drawing.Point(9, 437);
            this.labelTitlePDateTime.MaximumSize = new System.Drawing.Size(496, 0);
            this.labelTitlePDateTime.Name = "labelTitlePDateTime";
            this.labelTitlePDateTime.Size = new System.Drawing.Size(91, 14);
            this.labelTitlePDateTime.TabIndex = 159;
            this.labelTitlePDateTime.Text = "・ ファイル撮影日時";
            // 
            // labelCameraMaker
            // 
            this.labelCameraMaker.AutoSize = true;
            this.labelCameraMaker.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCameraMaker.ForeColor = System.Drawing.Color.Navy;
            this.labelCameraMaker.Location = new System.Drawing.Point(28, 516);
            this.labelCameraMaker.MaximumSize = new System.Drawing.Size(729, 0);
            this.labelCameraMaker.Name = "labelCameraMaker";
            this.labelCameraMaker.Size = new System.Drawing.Size(13, 14);
            this.labelCameraMaker.TabIndex = 162;
            this.labelCameraMaker.Text = "・";
            // 
            // labelTitleCMaker
            // 
            this.labelTitleCMaker.AutoSize = true;
            this.labelTitleCMaker.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitleCMaker.ForeColor = System.Drawing.Color.Black;
            this.labelTitleCMaker.Location = new System.Drawing.Point(9, 489);
            this.labelTitleCMaker.MaximumSize = new System.Drawing.Size(496, 0);
            this.labelTitleCMaker.Name = "labelTitleCMaker";
            this.labelTitleCMaker.Size = new System.Drawing.Size(75, 14);
            this.labelTitleCMaker.TabIndex = 161;
            this.labelTitleCMaker.Text = "・ カメラメーカー";
            // 
            // labelCameraModel
            // 
            this.labelCameraModel.AutoSize = true;
            this.labelCameraModel.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCameraModel.ForeColor = System.Drawing.Color.Navy;
            this.labelCameraModel.Location = new System.Drawing.Point(28, 568);
            this.labelCameraModel.MaximumSize = new System.Drawing.Size(729, 0);
            this.labelCameraModel.Name = "labelCameraModel";
            this.labelCameraModel.Size = new System.Drawing.Size(13, 14);
            this.labelCameraModel.TabIndex = 164;
            this.labelCameraModel.Text = "・";
            // 
            // labelTitleCModel
            // 
            this.labelTitleCModel.AutoSize = true;
            this.labelTitleCModel.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitleCModel.ForeColor = System.Drawing.Color.Black;
            this.labelTitleCModel.Location = new System.Drawing.Point(9, 541);
            this.labelTitleCModel.MaximumSize = new System.Drawing.Size(496, 0);
            this.labelTitleCModel.Name = "labelTitleCModel";
            this.labelTitleCModel.Size = new System.Drawing.Size(67, 14);
            this.labelTitleCModel.TabIndex = 163;
            this.labelTitleCModel.Text = "・ カメラモデル";
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelColor.ForeColor = System.Drawing.Color.Black;
            this.labelColor.Location = new System.Drawing.Point(9, 173);
            this.labelColor.MaximumSize = new System.Drawing.Size(496, 0);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(67, 14);
            this.labelColor.TabIndex = 165;
            this.labelColor.Text = "・ カラーコード";
            // 
            // buttonColor
            // 
            this.buttonColor.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.buttonColor.Enabled = false;
            this.buttonColor.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonColor.ForeColor = System.Drawing.Color.Green;
            this.buttonColor.Location = new System.Drawing.Point(99, 169);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(23, 23);
            this.buttonColor.TabIndex = 166;
            this.buttonColor.UseVisualStyleBackColor = false;
            // 
            // labelColorDescription
            // 
            this.labelColorDescription.AutoSize = true;
            this.labelColorDescription.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelColorDescription.ForeColor = System.Drawing.Color.Navy;
            this.labelColorDescription.Location = new System.Drawing.Point(128, 173);
            this.labelColorDescription.MaximumSize = new System.Drawing.Size(480, 0);
            this.labelColorDescription.Name = "labelColorDescription";
            this.labelColorDescription.Size = new System.Drawing.Size(13, 14);
            this.labelColorDescription.TabIndex = 167;
            this.labelColorDescription.Text = "・";
            // 
            // pictureBox
            // 
            this.pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox.Location = new System.Drawing.Point(290, 394);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(200, 200);
            this.pictureBox.TabIndex = 158;
            this.pictureBox.TabStop = false;
            this.pictureBox.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBoxDF
            // 
            this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDF.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDF.Image")));
            this.pictureBoxDF.Location = new System.Drawing.Point(12, 615);
            this.pictureBoxDF.Name = "pictureBoxDF";
            this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxDF.TabIndex = 157;
            this.pictureBoxDF.TabStop = false;
            // 
            // pictureBoxDFLogo
            // 
            this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBoxDFLogo.Location = new System.Drawing.Point(345, 8);
            this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
            this.pictureBoxDFLogo.Size = new System.Drawing.Size(145, 41);
            this.pictureBoxDFLogo.TabIndex = 156;
            this.pictureBoxDFLogo.TabStop = false;
            // 
            // labelDescription
            // 
            this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.labelDescription.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDescription.ForeColor = System.Drawing.Color.Green;
            this.labelDescription.Location = new System.Drawing.Point(5, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
            this.labelDescription.Size = new System.Drawing.Size(35, 24);
            this.labelDescription.TabIndex = 350;
            this.labelDescription.Text = "・　";
            // 
            // FormDF_FileProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(504, 653);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelColorDescription);
            this.Controls.Add(this.buttonColor);
            this.Controls.Add(this.labelColor);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.pictureBoxDF);
            this.Controls.Add(this.pictureBoxDFLogo);
            this.Controls.Add(this.labelCameraModel);
            this.Controls.Add(this.labelTitleCModel);
            this.Controls.Add(this.labelCameraMaker);
            this.Controls.Add(this.labelTitleCMaker);
            this.Controls.Add(this.labelFileSize);
            this.Controls.Add(this.labelPictureDateTime);
            this.Controls.Add(this.labelTitlePDateTime);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.labelDateModification);
            this.Controls.Add(this.labelImageSize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelDateCreation);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelFileFolder);
            this.Controls.Add(this.labelTitle);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDF_FileProperty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFileName;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelFileFolder;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelDateCreation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelDateModification;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelFileSize;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelImageSize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBoxDFLogo;
        private System.Windows.Forms.PictureBox pictureBoxDF;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
        private System.Windows.Forms.Label labelPictureDateTime;
        private System.Windows.Forms.Label labelTitlePDateTime;
        private System.Windows.Forms.Label labelCameraMaker;
        private System.Windows.Forms.Label labelTitleCMaker;
        private System.Windows.Forms.Label labelCameraModel;
        private System.Windows.Forms.Label labelTitleCModel;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.Label labelColorDescription;
        private System.Windows.Forms.Label labelDescription;
    }
}
