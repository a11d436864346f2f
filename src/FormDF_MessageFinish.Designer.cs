namespace DF_FileSearch
{
	partial class FormDF_MessageFinish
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
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelBinderName = new System.Windows.Forms.Label();
			this.labelSavedFolder = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
			this.pictureBox1.Location = new System.Drawing.Point(460, 6);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(124, 38);
			this.pictureBox1.TabIndex = 32;
			this.pictureBox1.TabStop = false;
			// 
			// labelTitle
			// 
			this.labelTitle.AutoSize = true;
			this.labelTitle.BackColor = System.Drawing.Color.Gainsboro;
			this.labelTitle.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTitle.ForeColor = System.Drawing.Color.Navy;
			this.labelTitle.Location = new System.Drawing.Point(21, 9);
			this.labelTitle.MaximumSize = new System.Drawing.Size(450, 0);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Padding = new System.Windows.Forms.Padding(5);
			this.labelTitle.Size = new System.Drawing.Size(51, 24);
			this.labelTitle.TabIndex = 33;
			this.labelTitle.Text = "・";
			// 
			// labelBinderName
			// 
			this.labelBinderName.AutoSize = true;
			this.labelBinderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelBinderName.ForeColor = System.Drawing.Color.Green;
			this.labelBinderName.Location = new System.Drawing.Point(21, 64);
			this.labelBinderName.MaximumSize = new System.Drawing.Size(560, 0);
			this.labelBinderName.Name = "labelBinderName";
			this.labelBinderName.Size = new System.Drawing.Size(13, 14);
			this.labelBinderName.TabIndex = 34;
			this.labelBinderName.Text = "・";
			// 
			// labelSavedFolder
			// 
			this.labelSavedFolder.AutoSize = true;
			this.labelSavedFolder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelSavedFolder.ForeColor = System.Drawing.Color.Navy;
			this.labelSavedFolder.Location = new System.Drawing.Point(21, 94);
			this.labelSavedFolder.MaximumSize = new System.Drawing.Size(560, 0);
			this.labelSavedFolder.Name = "labelSavedFolder";
			this.labelSavedFolder.Size = new System.Drawing.Size(13, 14);
			this.labelSavedFolder.TabIndex = 35;
			this.labelSavedFolder.Text = "・";
			// 
			// buttonClose
			// 
			this.buttonClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonClose.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonClose.ForeColor = System.Drawing.Color.Black;
			this.buttonClose.Location = new System.Drawing.Point(384, 165);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(200, 30);
			this.buttonClose.TabIndex = 36;
			this.buttonClose.Text = "閉じる";
			this.buttonClose.UseVisualStyleBackColor = false;
			this.buttonClose.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// FormDF_MessageFinish
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(596, 207);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.labelSavedFolder);
			this.Controls.Add(this.labelBinderName);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.pictureBox1);
			this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDF_MessageFinish";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "インテリジェント・バインダー";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelBinderName;
		private System.Windows.Forms.Label labelSavedFolder;
		private System.Windows.Forms.Button buttonClose;
	}
}
