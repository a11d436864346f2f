using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V5_FormDF_StartInitialSetup : Form
    {
        private System.ComponentModel.IContainer components;

        private Button buttonBack;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Label labelDescription;
        private RadioButton radioButtonAutomatic;
        private RadioButton radioButtonManual;
        private Button buttonSetupAutomatic;
        private Button buttonSetupCabinet;
        private Button buttonSetupBinder;
        private Button buttonSetupKW;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelKW;
        private Label labelBinder;
        private Label labelCabinet;
        private ComboBox comboBoxDevice;
        private GroupBox groupBox3;
        private Label labelMessage1;
        private Label label4;
        private Label labelAutomatic;
        private Label labelKWTable;
        private Button buttonSetupKWTable;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V5_FormDF_StartInitialSetup));
            this.buttonBack = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.radioButtonAutomatic = new System.Windows.Forms.RadioButton();
            this.radioButtonManual = new System.Windows.Forms.RadioButton();
            this.buttonSetupAutomatic = new System.Windows.Forms.Button();
            this.buttonSetupCabinet = new System.Windows.Forms.Button();
            this.buttonSetupBinder = new System.Windows.Forms.Button();
            this.buttonSetupKW = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelAutomatic = new System.Windows.Forms.Label();
            this.comboBoxDevice = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelKWTable = new System.Windows.Forms.Label();
            this.buttonSetupKWTable = new System.Windows.Forms.Button();
            this.labelKW = new System.Windows.Forms.Label();
            this.labelBinder = new System.Windows.Forms.Label();
            this.labelCabinet = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelMessage1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.buttonBack.Location = new System.Drawing.Point(702, 556);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(120, 29);
            this.buttonBack.TabIndex = 120;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 559);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.pictureBox1.TabIndex = 119;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
            this.pictureBox2.Location = new System.Drawing.Point(698, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(124, 38);
            this.pictureBox2.TabIndex = 118;
            this.pictureBox2.TabStop = false;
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
            this.labelDescription.Size = new System.Drawing.Size(112, 24);
            this.labelDescription.TabIndex = 329;
            this.labelDescription.Text = "・　最初のセットアップ";
            // 
            // radioButtonAutomatic
            // 
            this.radioButtonAutomatic.AutoSize = true;
            this.radioButtonAutomatic.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonAutomatic.ForeColor = System.Drawing.Color.Black;
            this.radioButtonAutomatic.Location = new System.Drawing.Point(23, 21);
            this.radioButtonAutomatic.Name = "radioButtonAutomatic";
            this.radioButtonAutomatic.Size = new System.Drawing.Size(134, 18);
            this.radioButtonAutomatic.TabIndex = 330;
            this.radioButtonAutomatic.TabStop = true;
            this.radioButtonAutomatic.Text = "既定値で自動セットアップ";
            this.radioButtonAutomatic.UseVisualStyleBackColor = true;
            this.radioButtonAutomatic.Click += new System.EventHandler(this.DF_RadioButton_Clicked);
            // 
            // radioButtonManual
            // 
            this.radioButtonManual.AutoSize = true;
            this.radioButtonManual.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonManual.ForeColor = System.Drawing.Color.Black;
            this.radioButtonManual.Location = new System.Drawing.Point(23, 18);
            this.radioButtonManual.Name = "radioButtonManual";
            this.radioButtonManual.Size = new System.Drawing.Size(116, 18);
            this.radioButtonManual.TabIndex = 331;
            this.radioButtonManual.TabStop = true;
            this.radioButtonManual.Text = "マニュアル・セットアップ";
            this.radioButtonManual.UseVisualStyleBackColor = true;
            this.radioButtonManual.Click += new System.EventHandler(this.DF_RadioButton_Clicked);
            // 
            // buttonSetupAutomatic
            // 
            this.buttonSetupAutomatic.BackColor = System.Drawing.Color.White;
            this.buttonSetupAutomatic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSetupAutomatic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSetupAutomatic.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetupAutomatic.ForeColor = System.Drawing.Color.Navy;
            this.buttonSetupAutomatic.Image = ((System.Drawing.Image)(resources.GetObject("buttonSetupAutomatic.Image")));
            this.buttonSetupAutomatic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSetupAutomatic.Location = new System.Drawing.Point(219, 16);
            this.buttonSetupAutomatic.Name = "buttonSetupAutomatic";
            this.buttonSetupAutomatic.Size = new System.Drawing.Size(280, 29);
            this.buttonSetupAutomatic.TabIndex = 332;
            this.buttonSetupAutomatic.Text = "自動セットアップ開始";
            this.buttonSetupAutomatic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSetupAutomatic.UseVisualStyleBackColor = false;
            this.buttonSetupAutomatic.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSetupCabinet
            // 
            this.buttonSetupCabinet.BackColor = System.Drawing.Color.White;
            this.buttonSetupCabinet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSetupCabinet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSetupCabinet.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetupCabinet.ForeColor = System.Drawing.Color.Navy;
            this.buttonSetupCabinet.Image = ((System.Drawing.Image)(resources.GetObject("buttonSetupCabinet.Image")));
            this.buttonSetupCabinet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSetupCabinet.Location = new System.Drawing.Point(219, 13);
            this.buttonSetupCabinet.Name = "buttonSetupCabinet";
            this.buttonSetupCabinet.Size = new System.Drawing.Size(280, 29);
            this.buttonSetupCabinet.TabIndex = 333;
            this.buttonSetupCabinet.Text = "「キャビネット」作成";
            this.buttonSetupCabinet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSetupCabinet.UseVisualStyleBackColor = false;
            this.buttonSetupCabinet.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSetupBinder
            // 
            this.buttonSetupBinder.BackColor = System.Drawing.Color.White;
            this.buttonSetupBinder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSetupBinder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSetupBinder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetupBinder.ForeColor = System.Drawing.Color.Navy;
            this.buttonSetupBinder.Image = ((System.Drawing.Image)(resources.GetObject("buttonSetupBinder.Image")));
            this.buttonSetupBinder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSetupBinder.Location = new System.Drawing.Point(219, 61);
            this.buttonSetupBinder.Name = "buttonSetupBinder";
            this.buttonSetupBinder.Size = new System.Drawing.Size(280, 29);
            this.buttonSetupBinder.TabIndex = 334;
            this.buttonSetupBinder.Text = "「バインダー」作成";
            this.buttonSetupBinder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSetupBinder.UseVisualStyleBackColor = false;
            this.buttonSetupBinder.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // buttonSetupKW
            // 
            this.buttonSetupKW.BackColor = System.Drawing.Color.White;
            this.buttonSetupKW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSetupKW.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSetupKW.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetupKW.ForeColor = System.Drawing.Color.Navy;
            this.buttonSetupKW.Image = ((System.Drawing.Image)(resources.GetObject("buttonSetupKW.Image")));
            this.buttonSetupKW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSetupKW.Location = new System.Drawing.Point(219, 109);
            this.buttonSetupKW.Name = "buttonSetupKW";
            this.buttonSetupKW.Size = new System.Drawing.Size(280, 29);
            this.buttonSetupKW.TabIndex = 335;
            this.buttonSetupKW.Text = "各キーワード(単体）作成";
            this.buttonSetupKW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSetupKW.UseVisualStyleBackColor = false;
            this.buttonSetupKW.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.groupBox1.Controls.Add(this.labelAutomatic);
            this.groupBox1.Controls.Add(this.comboBoxDevice);
            this.groupBox1.Controls.Add(this.radioButtonAutomatic);
            this.groupBox1.Controls.Add(this.buttonSetupAutomatic);
            this.groupBox1.Location = new System.Drawing.Point(15, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(807, 53);
            this.groupBox1.TabIndex = 336;
            this.groupBox1.TabStop = false;
            // 
            // labelAutomatic
            // 
            this.labelAutomatic.AutoSize = true;
            this.labelAutomatic.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAutomatic.ForeColor = System.Drawing.Color.Green;
            this.labelAutomatic.Location = new System.Drawing.Point(655, 25);
            this.labelAutomatic.Name = "labelAutomatic";
            this.labelAutomatic.Size = new System.Drawing.Size(119, 14);
            this.labelAutomatic.TabIndex = 340;
            this.labelAutomatic.Text = "（インストール・デバイス）";
            // 
            // comboBoxDevice
            // 
            this.comboBoxDevice.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxDevice.ForeColor = System.Drawing.Color.Navy;
            this.comboBoxDevice.FormattingEnabled = true;
            this.comboBoxDevice.Location = new System.Drawing.Point(539, 21);
            this.comboBoxDevice.Name = "comboBoxDevice";
            this.comboBoxDevice.Size = new System.Drawing.Size(110, 21);
            this.comboBoxDevice.TabIndex = 340;
            this.comboBoxDevice.SelectedIndexChanged += new System.EventHandler(this.DF_ComboBox_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.groupBox2.Controls.Add(this.labelKWTable);
            this.groupBox2.Controls.Add(this.buttonSetupKWTable);
            this.groupBox2.Controls.Add(this.labelKW);
            this.groupBox2.Controls.Add(this.labelBinder);
            this.groupBox2.Controls.Add(this.labelCabinet);
            this.groupBox2.Controls.Add(this.buttonSetupKW);
            this.groupBox2.Controls.Add(this.radioButtonManual);
            this.groupBox2.Controls.Add(this.buttonSetupBinder);
            this.groupBox2.Controls.Add(this.buttonSetupCabinet);
            this.groupBox2.Location = new System.Drawing.Point(15, 145);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(807, 200);
            this.groupBox2.TabIndex = 337;
            this.groupBox2.TabStop = false;
            // 
            // labelKWTable
            // 
            this.labelKWTable.AutoSize = true;
            this.labelKWTable.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKWTable.ForeColor = System.Drawing.Color.Green;
            this.labelKWTable.Location = new System.Drawing.Point(505, 166);
            this.labelKWTable.Name = "labelKWTable";
            this.labelKWTable.Size = new System.Drawing.Size(68, 14);
            this.labelKWTable.TabIndex = 340;
            this.labelKWTable.Text = "（オプション）";
            // 
            // buttonSetupKWTable
            // 
            this.buttonSetupKWTable.BackColor = System.Drawing.Color.White;
            this.buttonSetupKWTable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSetupKWTable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSetupKWTable.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetupKWTable.ForeColor = System.Drawing.Color.Navy;
            this.buttonSetupKWTable.Image = ((System.Drawing.Image)(resources.GetObject("buttonSetupKWTable.Image")));
            this.buttonSetupKWTable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSetupKWTable.Location = new System.Drawing.Point(219, 157);
            this.buttonSetupKWTable.Name = "buttonSetupKWTable";
            this.buttonSetupKWTable.Size = new System.Drawing.Size(280, 29);
            this.buttonSetupKWTable.TabIndex = 339;
            this.buttonSetupKWTable.Text = "セットグループ(単体）作成";
            this.buttonSetupKWTable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSetupKWTable.UseVisualStyleBackColor = false;
            this.buttonSetupKWTable.Click += new System.EventHandler(this.DF_Button_Clicked);
            // 
            // labelKW
            // 
            this.labelKW.AutoSize = true;
            this.labelKW.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKW.ForeColor = System.Drawing.Color.Green;
            this.labelKW.Location = new System.Drawing.Point(505, 118);
            this.labelKW.Name = "labelKW";
            this.labelKW.Size = new System.Drawing.Size(68, 14);
            this.labelKW.TabIndex = 338;
            this.labelKW.Text = "（オプション）";
            // 
            // labelBinder
            // 
            this.labelBinder.AutoSize = true;
            this.labelBinder.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBinder.ForeColor = System.Drawing.Color.Green;
            this.labelBinder.Location = new System.Drawing.Point(505, 70);
            this.labelBinder.Name = "labelBinder";
            this.labelBinder.Size = new System.Drawing.Size(51, 14);
            this.labelBinder.TabIndex = 338;
            this.labelBinder.Text = "（必須）";
            // 
            // labelCabinet
            // 
            this.labelCabinet.AutoSize = true;
            this.labelCabinet.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCabinet.ForeColor = System.Drawing.Color.Green;
            this.labelCabinet.Location = new System.Drawing.Point(508, 22);
            this.labelCabinet.Name = "labelCabinet";
            this.labelCabinet.Size = new System.Drawing.Size(51, 14);
            this.labelCabinet.TabIndex = 336;
            this.labelCabinet.Text = "（必須）";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelMessage1);
            this.groupBox3.Location = new System.Drawing.Point(15, 351);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(810, 189);
            this.groupBox3.TabIndex = 338;
            this.groupBox3.TabStop = false;
            // 
            // labelMessage1
            // 
            this.labelMessage1.AutoSize = true;
            this.labelMessage1.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessage1.ForeColor = System.Drawing.Color.Navy;
            this.labelMessage1.Location = new System.Drawing.Point(21, 25);
            this.labelMessage1.Name = "labelMessage1";
            this.labelMessage1.Size = new System.Drawing.Size(13, 14);
            this.labelMessage1.TabIndex = 341;
            this.labelMessage1.Text = "・";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(35, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(421, 14);
            this.label4.TabIndex = 339;
            this.label4.Text = "インテリジェント・バインダーを使い始める前に、キャビネット、バインダーなどの初期設定が必要です。";
            // 
            // V5_FormDF_StartInitialSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(834, 597);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Meiryo UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "V5_FormDF_StartInitialSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー　（StartInitialSetup）";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
