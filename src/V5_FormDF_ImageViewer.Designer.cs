namespace DF_FileSearch
{
	partial class V5_FormDF_ImageViewer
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
			this.buttonTitle = new System.Windows.Forms.Button();
			this.buttonExplanation = new System.Windows.Forms.Button();
			this.pictureBoxColor = new System.Windows.Forms.PictureBox();
			this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
			this.panel = new System.Windows.Forms.Panel();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.buttonPrevious = new System.Windows.Forms.Button();
			this.labelPage = new System.Windows.Forms.Label();
			this.buttonNext = new System.Windows.Forms.Button();
			this.buttonRotateR = new System.Windows.Forms.Button();
			this.buttonRotateL = new System.Windows.Forms.Button();
			this.buttonRotateNone = new System.Windows.Forms.Button();
			this.buttonOCR = new System.Windows.Forms.Button();
			this.labelMessage = new System.Windows.Forms.Label();
			this.buttonBack = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
			this.panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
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
			this.buttonTitle.Size = new System.Drawing.Size(173, 33);
			this.buttonTitle.TabIndex = 0;
			this.buttonTitle.TabStop = false;
			this.buttonTitle.Text = "写真の拡大表示";
			this.buttonTitle.UseVisualStyleBackColor = false;
			// 
			// buttonExplanation
			// 
			this.buttonExplanation.BackColor = System.Drawing.Color.Navy;
			this.buttonExplanation.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonExplanation.ForeColor = System.Drawing.Color.White;
			this.buttonExplanation.Location = new System.Drawing.Point(177, 2);
			this.buttonExplanation.Name = "buttonExplanation";
			this.buttonExplanation.Size = new System.Drawing.Size(560, 33);
			this.buttonExplanation.TabIndex = 1;
			this.buttonExplanation.TabStop = false;
			this.buttonExplanation.Text = "　・　";
			this.buttonExplanation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonExplanation.UseVisualStyleBackColor = false;
			// 
			// pictureBoxColor
			// 
			this.pictureBoxColor.Location = new System.Drawing.Point(745, 10);
			this.pictureBoxColor.Name = "pictureBoxColor";
			this.pictureBoxColor.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxColor.TabIndex = 2;
			this.pictureBoxColor.TabStop = false;
			this.pictureBoxColor.Visible = false;
			// 
			// pictureBoxDFLogo
			// 
			this.pictureBoxDFLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
			this.pictureBoxDFLogo.Location = new System.Drawing.Point(862, 4);
			this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
			this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
			this.pictureBoxDFLogo.TabIndex = 3;
			this.pictureBoxDFLogo.TabStop = false;
			// 
			// panel
			// 
			this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel.AutoScroll = true;
			this.panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel.Controls.Add(this.pictureBox);
			this.panel.Location = new System.Drawing.Point(12, 46);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(976, 580);
			this.panel.TabIndex = 4;
			// 
			// pictureBox
			// 
			this.pictureBox.Cursor = System.Windows.Forms.Cursors.Cross;
			this.pictureBox.Location = new System.Drawing.Point(0, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(100, 50);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			this.pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.DF_PictureBox_Paint);
			this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DF_PictureBox_MouseDown);
			this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DF_PictureBox_MouseMove);
			this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DF_PictureBox_MouseUp);
			// 
			// buttonPrevious
			// 
			this.buttonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonPrevious.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.buttonPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonPrevious.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonPrevious.ForeColor = System.Drawing.Color.Black;
			this.buttonPrevious.Location = new System.Drawing.Point(12, 636);
			this.buttonPrevious.Name = "buttonPrevious";
			this.buttonPrevious.Size = new System.Drawing.Size(75, 29);
			this.buttonPrevious.TabIndex = 5;
			this.buttonPrevious.Text = "◀　前へ";
			this.buttonPrevious.UseVisualStyleBackColor = false;
			this.buttonPrevious.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// labelPage
			// 
			this.labelPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelPage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelPage.ForeColor = System.Drawing.Color.Navy;
			this.labelPage.Location = new System.Drawing.Point(90, 643);
			this.labelPage.Name = "labelPage";
			this.labelPage.Size = new System.Drawing.Size(70, 14);
			this.labelPage.TabIndex = 6;
			this.labelPage.Text = "1 / 1";
			this.labelPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonNext
			// 
			this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.buttonNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNext.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonNext.ForeColor = System.Drawing.Color.Black;
			this.buttonNext.Location = new System.Drawing.Point(163, 636);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(75, 29);
			this.buttonNext.TabIndex = 7;
			this.buttonNext.Text = "次へ　▶";
			this.buttonNext.UseVisualStyleBackColor = false;
			this.buttonNext.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonRotateR
			// 
			this.buttonRotateR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonRotateR.BackColor = System.Drawing.Color.White;
			this.buttonRotateR.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonRotateR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRotateR.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonRotateR.ForeColor = System.Drawing.Color.Black;
			this.buttonRotateR.Location = new System.Drawing.Point(260, 636);
			this.buttonRotateR.Name = "buttonRotateR";
			this.buttonRotateR.Size = new System.Drawing.Size(95, 29);
			this.buttonRotateR.TabIndex = 8;
			this.buttonRotateR.Text = "右９０度回転";
			this.buttonRotateR.UseVisualStyleBackColor = false;
			this.buttonRotateR.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonRotateL
			// 
			this.buttonRotateL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonRotateL.BackColor = System.Drawing.Color.White;
			this.buttonRotateL.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonRotateL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRotateL.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonRotateL.ForeColor = System.Drawing.Color.Black;
			this.buttonRotateL.Location = new System.Drawing.Point(358, 636);
			this.buttonRotateL.Name = "buttonRotateL";
			this.buttonRotateL.Size = new System.Drawing.Size(95, 29);
			this.buttonRotateL.TabIndex = 9;
			this.buttonRotateL.Text = "左９０度回転";
			this.buttonRotateL.UseVisualStyleBackColor = false;
			this.buttonRotateL.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonRotateNone
			// 
			this.buttonRotateNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonRotateNone.BackColor = System.Drawing.Color.White;
			this.buttonRotateNone.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonRotateNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRotateNone.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonRotateNone.ForeColor = System.Drawing.Color.Black;
			this.buttonRotateNone.Location = new System.Drawing.Point(456, 636);
			this.buttonRotateNone.Name = "buttonRotateNone";
			this.buttonRotateNone.Size = new System.Drawing.Size(75, 29);
			this.buttonRotateNone.TabIndex = 10;
			this.buttonRotateNone.Text = "元に戻す";
			this.buttonRotateNone.UseVisualStyleBackColor = false;
			this.buttonRotateNone.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonOCR
			// 
			this.buttonOCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonOCR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.buttonOCR.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOCR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOCR.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonOCR.ForeColor = System.Drawing.Color.Black;
			this.buttonOCR.Location = new System.Drawing.Point(260, 636);
			this.buttonOCR.Name = "buttonOCR";
			this.buttonOCR.Size = new System.Drawing.Size(130, 29);
			this.buttonOCR.TabIndex = 11;
			this.buttonOCR.Text = "文字認識（OCR)";
			this.buttonOCR.UseVisualStyleBackColor = false;
			this.buttonOCR.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// labelMessage
			// 
			this.labelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelMessage.AutoSize = true;
			this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMessage.ForeColor = System.Drawing.Color.Red;
			this.labelMessage.Location = new System.Drawing.Point(540, 643);
			this.labelMessage.MaximumSize = new System.Drawing.Size(350, 0);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(0, 14);
			this.labelMessage.TabIndex = 12;
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonBack.ForeColor = System.Drawing.Color.Black;
			this.buttonBack.Location = new System.Drawing.Point(913, 636);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(75, 29);
			this.buttonBack.TabIndex = 13;
			this.buttonBack.Text = "閉じる";
			this.buttonBack.UseVisualStyleBackColor = false;
			this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// V5_FormDF_ImageViewer
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1000, 676);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.buttonOCR);
			this.Controls.Add(this.buttonRotateNone);
			this.Controls.Add(this.buttonRotateL);
			this.Controls.Add(this.buttonRotateR);
			this.Controls.Add(this.buttonNext);
			this.Controls.Add(this.labelPage);
			this.Controls.Add(this.buttonPrevious);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.pictureBoxDFLogo);
			this.Controls.Add(this.pictureBoxColor);
			this.Controls.Add(this.buttonExplanation);
			this.Controls.Add(this.buttonTitle);
			this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "V5_FormDF_ImageViewer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "インテリジェント・バインダー";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
			this.panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button buttonTitle;
		private System.Windows.Forms.Button buttonExplanation;
		private System.Windows.Forms.PictureBox pictureBoxColor;
		private System.Windows.Forms.PictureBox pictureBoxDFLogo;
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.Button buttonPrevious;
		private System.Windows.Forms.Label labelPage;
		private System.Windows.Forms.Button buttonNext;
		private System.Windows.Forms.Button buttonRotateR;
		private System.Windows.Forms.Button buttonRotateL;
		private System.Windows.Forms.Button buttonRotateNone;
		private System.Windows.Forms.Button buttonOCR;
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Button buttonBack;
	}
}
