namespace DF_FileSearch
{
	partial class FormDF_BaseBackup
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormDF_BaseBackup ) );
			this.comboBoxPostfix = new System.Windows.Forms.ComboBox();
			this.comboBoxPrefix = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonBack = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxTargetBase = new System.Windows.Forms.TextBox();
			this.buttonTargetTree = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.buttonNewTree = new System.Windows.Forms.Button();
			this.textBoxNewBase = new System.Windows.Forms.TextBox();
			this.DFFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxNewName = new System.Windows.Forms.ComboBox();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.buttonStart = new System.Windows.Forms.Button();
			this.DFFolderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
			this.buttonBase = new System.Windows.Forms.Button();
			this.labelRuleName = new System.Windows.Forms.Label();
			this.labelMessage = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.DFContextMenuStrip = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.labelRuleFolder = new System.Windows.Forms.Label();
			this.labelBackupFolder = new System.Windows.Forms.Label();
			this.button7 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox2 ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox1 ) ).BeginInit();
			this.SuspendLayout();
			// 
			// comboBoxPostfix
			// 
			this.comboBoxPostfix.BackColor = System.Drawing.Color.FromArgb( 250, 250, 250 );
			this.comboBoxPostfix.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.comboBoxPostfix.ForeColor = System.Drawing.Color.Navy;
			this.comboBoxPostfix.FormattingEnabled = true;
			this.comboBoxPostfix.Location = new System.Drawing.Point( 44, 419 );
			this.comboBoxPostfix.Name = "comboBoxPostfix";
			this.comboBoxPostfix.Size = new System.Drawing.Size( 379, 21 );
			this.comboBoxPostfix.TabIndex = 31;
			this.comboBoxPostfix.Click += new System.EventHandler( this.comboBox_Clicked );
			// 
			// comboBoxPrefix
			// 
			this.comboBoxPrefix.BackColor = System.Drawing.Color.FromArgb( 250, 250, 250 );
			this.comboBoxPrefix.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.comboBoxPrefix.ForeColor = System.Drawing.Color.Navy;
			this.comboBoxPrefix.FormattingEnabled = true;
			this.comboBoxPrefix.Location = new System.Drawing.Point( 44, 340 );
			this.comboBoxPrefix.Name = "comboBoxPrefix";
			this.comboBoxPrefix.Size = new System.Drawing.Size( 379, 21 );
			this.comboBoxPrefix.TabIndex = 30;
			this.comboBoxPrefix.Click += new System.EventHandler( this.comboBox_Clicked );
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point( 52, 593 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 385, 12 );
			this.label1.TabIndex = 33;
			this.label1.Text = "Copyrights©2013 Sample Works Inc. All rights reserved  (BaseBackup)";
			// 
			// buttonBack
			// 
			this.buttonBack.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonBack.BackColor = System.Drawing.Color.FromArgb( 224, 224, 224 );
			this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBack.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.buttonBack.ForeColor = System.Drawing.Color.Green;
			this.buttonBack.Location = new System.Drawing.Point( 599, 578 );
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size( 120, 30 );
			this.buttonBack.TabIndex = 32;
			this.buttonBack.Text = "終了";
			this.buttonBack.UseVisualStyleBackColor = false;
			this.buttonBack.Click += new System.EventHandler( this.button_Clicked );
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.label2.ForeColor = System.Drawing.Color.Green;
			this.label2.Location = new System.Drawing.Point( 25, 81 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 206, 14 );
			this.label2.TabIndex = 34;
			this.label2.Text = "・ バックアップ対象の「きまり」　：　";
			// 
			// textBoxTargetBase
			// 
			this.textBoxTargetBase.BackColor = System.Drawing.Color.FromArgb( 255, 255, 235 );
			this.textBoxTargetBase.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.textBoxTargetBase.Location = new System.Drawing.Point( 28, 446 );
			this.textBoxTargetBase.Name = "textBoxTargetBase";
			this.textBoxTargetBase.Size = new System.Drawing.Size( 465, 20 );
			this.textBoxTargetBase.TabIndex = 35;
			// 
			// buttonTargetTree
			// 
			this.buttonTargetTree.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonTargetTree.BackColor = System.Drawing.Color.White;
			this.buttonTargetTree.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.buttonTargetTree.ForeColor = System.Drawing.Color.Green;
			this.buttonTargetTree.Location = new System.Drawing.Point( 499, 446 );
			this.buttonTargetTree.Name = "buttonTargetTree";
			this.buttonTargetTree.Size = new System.Drawing.Size( 100, 23 );
			this.buttonTargetTree.TabIndex = 36;
			this.buttonTargetTree.Text = "参照";
			this.buttonTargetTree.UseVisualStyleBackColor = false;
			this.buttonTargetTree.Click += new System.EventHandler( this.button_Clicked );
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.label3.ForeColor = System.Drawing.Color.Green;
			this.label3.Location = new System.Drawing.Point( 25, 151 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 417, 14 );
			this.label3.TabIndex = 37;
			this.label3.Text = "・ バックアップ先 - 指定された先に新しいサブフォルダーを作成します。";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.label4.ForeColor = System.Drawing.Color.FromArgb( 0, 64, 0 );
			this.label4.Location = new System.Drawing.Point( 25, 314 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 311, 14 );
			this.label4.TabIndex = 38;
			this.label4.Text = "・ 新しいサブフォルダ名につける接頭語　(オプション）";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.label5.ForeColor = System.Drawing.Color.FromArgb( 0, 64, 0 );
			this.label5.Location = new System.Drawing.Point( 25, 390 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 311, 14 );
			this.label5.TabIndex = 39;
			this.label5.Text = "・ 新しいサブフォルダ名につける接尾語　(オプション）";
			// 
			// buttonNewTree
			// 
			this.buttonNewTree.BackColor = System.Drawing.Color.White;
			this.buttonNewTree.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.buttonNewTree.ForeColor = System.Drawing.Color.Green;
			this.buttonNewTree.Location = new System.Drawing.Point( 522, 147 );
			this.buttonNewTree.Name = "buttonNewTree";
			this.buttonNewTree.Size = new System.Drawing.Size( 194, 23 );
			this.buttonNewTree.TabIndex = 41;
			this.buttonNewTree.Text = "バックアップ先の変更　（参照）";
			this.buttonNewTree.UseVisualStyleBackColor = false;
			this.buttonNewTree.Click += new System.EventHandler( this.button_Clicked );
			// 
			// textBoxNewBase
			// 
			this.textBoxNewBase.BackColor = System.Drawing.Color.FromArgb( 255, 255, 235 );
			this.textBoxNewBase.Font = new System.Drawing.Font( "MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.textBoxNewBase.Location = new System.Drawing.Point( 28, 472 );
			this.textBoxNewBase.Name = "textBoxNewBase";
			this.textBoxNewBase.Size = new System.Drawing.Size( 465, 20 );
			this.textBoxNewBase.TabIndex = 40;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.label6.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.label6.ForeColor = System.Drawing.Color.FromArgb( 0, 64, 0 );
			this.label6.Location = new System.Drawing.Point( 25, 238 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 256, 14 );
			this.label6.TabIndex = 43;
			this.label6.Text = "・ 新しいサブフォルダにつける名前　(基幹）";
			// 
			// comboBoxNewName
			// 
			this.comboBoxNewName.BackColor = System.Drawing.Color.FromArgb( 255, 255, 235 );
			this.comboBoxNewName.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.comboBoxNewName.ForeColor = System.Drawing.Color.Navy;
			this.comboBoxNewName.FormattingEnabled = true;
			this.comboBoxNewName.Location = new System.Drawing.Point( 44, 265 );
			this.comboBoxNewName.Name = "comboBoxNewName";
			this.comboBoxNewName.Size = new System.Drawing.Size( 379, 21 );
			this.comboBoxNewName.TabIndex = 42;
			this.comboBoxNewName.Click += new System.EventHandler( this.comboBox_Clicked );
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point( 54, 571 );
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size( 383, 16 );
			this.progressBar.TabIndex = 44;
			// 
			// buttonStart
			// 
			this.buttonStart.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonStart.BackColor = System.Drawing.Color.FromArgb( 192, 255, 255 );
			this.buttonStart.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.buttonStart.ForeColor = System.Drawing.Color.Green;
			this.buttonStart.Location = new System.Drawing.Point( 473, 578 );
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size( 120, 30 );
			this.buttonStart.TabIndex = 45;
			this.buttonStart.Text = "バックアップ開始";
			this.buttonStart.UseVisualStyleBackColor = false;
			this.buttonStart.Click += new System.EventHandler( this.button_Clicked );
			// 
			// buttonBase
			// 
			this.buttonBase.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonBase.BackColor = System.Drawing.Color.FromArgb( 255, 230, 230 );
			this.buttonBase.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.buttonBase.ForeColor = System.Drawing.Color.Green;
			this.buttonBase.Location = new System.Drawing.Point( 605, 446 );
			this.buttonBase.Name = "buttonBase";
			this.buttonBase.Size = new System.Drawing.Size( 100, 23 );
			this.buttonBase.TabIndex = 46;
			this.buttonBase.Text = "きまりの選択";
			this.buttonBase.UseVisualStyleBackColor = false;
			this.buttonBase.Click += new System.EventHandler( this.button_Clicked );
			// 
			// labelRuleName
			// 
			this.labelRuleName.AutoSize = true;
			this.labelRuleName.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.labelRuleName.ForeColor = System.Drawing.Color.Navy;
			this.labelRuleName.Location = new System.Drawing.Point( 226, 81 );
			this.labelRuleName.Name = "labelRuleName";
			this.labelRuleName.Size = new System.Drawing.Size( 15, 14 );
			this.labelRuleName.TabIndex = 177;
			this.labelRuleName.Text = "・";
			// 
			// labelMessage
			// 
			this.labelMessage.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.labelMessage.AutoSize = true;
			this.labelMessage.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.labelMessage.ForeColor = System.Drawing.Color.Red;
			this.labelMessage.Location = new System.Drawing.Point( 25, 520 );
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size( 185, 14 );
			this.labelMessage.TabIndex = 178;
			this.labelMessage.Text = "・ バックアップが終了しました。";
			this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2.Image = global::DF_FileSearch.Properties.Resources.PlazaLogo_6;
			this.pictureBox2.Location = new System.Drawing.Point( 12, 571 );
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size( 34, 34 );
			this.pictureBox2.TabIndex = 179;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.pictureBox1.Image = ( ( System.Drawing.Image )( resources.GetObject( "pictureBox1.Image" ) ) );
			this.pictureBox1.Location = new System.Drawing.Point( 603, 6 );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size( 124, 38 );
			this.pictureBox1.TabIndex = 29;
			this.pictureBox1.TabStop = false;
			// 
			// DFContextMenuStrip
			// 
			this.DFContextMenuStrip.Name = "DFContextMenuStrip";
			this.DFContextMenuStrip.Size = new System.Drawing.Size( 61, 4 );
			this.DFContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler( this.DF_TAG_ContextMenuOpening );
			// 
			// labelRuleFolder
			// 
			this.labelRuleFolder.AutoSize = true;
			this.labelRuleFolder.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.labelRuleFolder.ForeColor = System.Drawing.Color.Navy;
			this.labelRuleFolder.Location = new System.Drawing.Point( 41, 104 );
			this.labelRuleFolder.MaximumSize = new System.Drawing.Size( 670, 0 );
			this.labelRuleFolder.Name = "labelRuleFolder";
			this.labelRuleFolder.Size = new System.Drawing.Size( 15, 14 );
			this.labelRuleFolder.TabIndex = 180;
			this.labelRuleFolder.Text = "・";
			// 
			// labelBackupFolder
			// 
			this.labelBackupFolder.AutoSize = true;
			this.labelBackupFolder.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.labelBackupFolder.ForeColor = System.Drawing.Color.Navy;
			this.labelBackupFolder.Location = new System.Drawing.Point( 41, 178 );
			this.labelBackupFolder.MaximumSize = new System.Drawing.Size( 670, 0 );
			this.labelBackupFolder.Name = "labelBackupFolder";
			this.labelBackupFolder.Size = new System.Drawing.Size( 15, 14 );
			this.labelBackupFolder.TabIndex = 181;
			this.labelBackupFolder.Text = "・";
			// 
			// button7
			// 
			this.button7.BackColor = System.Drawing.Color.Navy;
			this.button7.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.button7.ForeColor = System.Drawing.Color.White;
			this.button7.Location = new System.Drawing.Point( 167, 6 );
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size( 326, 33 );
			this.button7.TabIndex = 183;
			this.button7.Text = "　・　「きまり」をバックアップします。\r\n";
			this.button7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button7.UseVisualStyleBackColor = false;
			// 
			// button6
			// 
			this.button6.BackColor = System.Drawing.Color.FromArgb( 192, 192, 255 );
			this.button6.Font = new System.Drawing.Font( "MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.button6.ForeColor = System.Drawing.Color.White;
			this.button6.Location = new System.Drawing.Point( 2, 6 );
			this.button6.Name = "button6";
			this.button6.Padding = new System.Windows.Forms.Padding( 5 );
			this.button6.Size = new System.Drawing.Size( 163, 33 );
			this.button6.TabIndex = 182;
			this.button6.Text = "「きまり」のバックアップ";
			this.button6.UseVisualStyleBackColor = false;
			// 
			// FormDF_BaseBackup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size( 739, 613 );
			this.Controls.Add( this.button7 );
			this.Controls.Add( this.button6 );
			this.Controls.Add( this.labelBackupFolder );
			this.Controls.Add( this.labelRuleFolder );
			this.Controls.Add( this.labelMessage );
			this.Controls.Add( this.pictureBox2 );
			this.Controls.Add( this.labelRuleName );
			this.Controls.Add( this.buttonBase );
			this.Controls.Add( this.buttonStart );
			this.Controls.Add( this.label6 );
			this.Controls.Add( this.progressBar );
			this.Controls.Add( this.comboBoxNewName );
			this.Controls.Add( this.buttonNewTree );
			this.Controls.Add( this.textBoxNewBase );
			this.Controls.Add( this.label5 );
			this.Controls.Add( this.label4 );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.buttonTargetTree );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.textBoxTargetBase );
			this.Controls.Add( this.buttonBack );
			this.Controls.Add( this.pictureBox1 );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.comboBoxPostfix );
			this.Controls.Add( this.comboBoxPrefix );
			this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDF_BaseBackup";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "インテリジェント・バインダー";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.DF_Form_Closing );
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox2 ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pictureBox1 ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ComboBox comboBoxPostfix;
		private System.Windows.Forms.ComboBox comboBoxPrefix;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxTargetBase;
		private System.Windows.Forms.Button buttonTargetTree;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button buttonNewTree;
		private System.Windows.Forms.TextBox textBoxNewBase;
		private System.Windows.Forms.FolderBrowserDialog DFFolderBrowserDialog;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxNewName;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.FolderBrowserDialog DFFolderBrowserDialog2;
		private System.Windows.Forms.Button buttonBase;
		private System.Windows.Forms.Label labelRuleName;
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.ContextMenuStrip DFContextMenuStrip;
		private System.Windows.Forms.Label labelRuleFolder;
		private System.Windows.Forms.Label labelBackupFolder;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button6;
	}
}
