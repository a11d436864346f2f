namespace DF_FileSearch
{
	partial class FormDF_FolderManage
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
			this.treeView = new System.Windows.Forms.TreeView();
			this.buttonNewFolder = new System.Windows.Forms.Button();
			this.buttonRename = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.buttonBack = new System.Windows.Forms.Button();
			this.labelMessage = new System.Windows.Forms.Label();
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
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Padding = new System.Windows.Forms.Padding(5);
			this.labelTitle.Size = new System.Drawing.Size(150, 24);
			this.labelTitle.TabIndex = 33;
			this.labelTitle.Text = "・\u3000フォルダ階層の編集";
			// 
			// labelBinderName
			// 
			this.labelBinderName.AutoSize = true;
			this.labelBinderName.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelBinderName.ForeColor = System.Drawing.Color.Green;
			this.labelBinderName.Location = new System.Drawing.Point(21, 50);
			this.labelBinderName.MaximumSize = new System.Drawing.Size(560, 0);
			this.labelBinderName.Name = "labelBinderName";
			this.labelBinderName.Size = new System.Drawing.Size(13, 14);
			this.labelBinderName.TabIndex = 34;
			this.labelBinderName.Text = "・";
			// 
			// treeView
			// 
			this.treeView.Cursor = System.Windows.Forms.Cursors.Hand;
			this.treeView.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.treeView.ForeColor = System.Drawing.Color.Black;
			this.treeView.HideSelection = false;
			this.treeView.ItemHeight = 20;
			this.treeView.LineColor = System.Drawing.Color.LightGray;
			this.treeView.Location = new System.Drawing.Point(21, 74);
			this.treeView.Name = "treeView";
			this.treeView.Size = new System.Drawing.Size(350, 360);
			this.treeView.TabIndex = 35;
			// 
			// buttonNewFolder
			// 
			this.buttonNewFolder.BackColor = System.Drawing.Color.White;
			this.buttonNewFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonNewFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonNewFolder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonNewFolder.ForeColor = System.Drawing.Color.Black;
			this.buttonNewFolder.Location = new System.Drawing.Point(384, 74);
			this.buttonNewFolder.Name = "buttonNewFolder";
			this.buttonNewFolder.Size = new System.Drawing.Size(200, 30);
			this.buttonNewFolder.TabIndex = 36;
			this.buttonNewFolder.Text = "新しいフォルダの作成";
			this.buttonNewFolder.UseVisualStyleBackColor = false;
			this.buttonNewFolder.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonRename
			// 
			this.buttonRename.BackColor = System.Drawing.Color.White;
			this.buttonRename.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonRename.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonRename.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonRename.ForeColor = System.Drawing.Color.Black;
			this.buttonRename.Location = new System.Drawing.Point(384, 110);
			this.buttonRename.Name = "buttonRename";
			this.buttonRename.Size = new System.Drawing.Size(200, 30);
			this.buttonRename.TabIndex = 37;
			this.buttonRename.Text = "フォルダ名の変更";
			this.buttonRename.UseVisualStyleBackColor = false;
			this.buttonRename.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonDelete
			// 
			this.buttonDelete.BackColor = System.Drawing.Color.White;
			this.buttonDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonDelete.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonDelete.ForeColor = System.Drawing.Color.Black;
			this.buttonDelete.Location = new System.Drawing.Point(384, 146);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(200, 30);
			this.buttonDelete.TabIndex = 38;
			this.buttonDelete.Text = "フォルダの削除";
			this.buttonDelete.UseVisualStyleBackColor = false;
			this.buttonDelete.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// buttonBack
			// 
			this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonBack.ForeColor = System.Drawing.Color.Black;
			this.buttonBack.Location = new System.Drawing.Point(384, 404);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(200, 30);
			this.buttonBack.TabIndex = 39;
			this.buttonBack.Text = "閉じる";
			this.buttonBack.UseVisualStyleBackColor = false;
			this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
			// 
			// labelMessage
			// 
			this.labelMessage.AutoSize = true;
			this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMessage.ForeColor = System.Drawing.Color.Red;
			this.labelMessage.Location = new System.Drawing.Point(21, 444);
			this.labelMessage.MaximumSize = new System.Drawing.Size(560, 0);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(13, 14);
			this.labelMessage.TabIndex = 40;
			this.labelMessage.Text = "";
			// 
			// FormDF_FolderManage
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(596, 470);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonRename);
			this.Controls.Add(this.buttonNewFolder);
			this.Controls.Add(this.treeView);
			this.Controls.Add(this.labelBinderName);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.pictureBox1);
			this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDF_FolderManage";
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
		private System.Windows.Forms.TreeView treeView;
		private System.Windows.Forms.Button buttonNewFolder;
		private System.Windows.Forms.Button buttonRename;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Label labelMessage;
	}
}
