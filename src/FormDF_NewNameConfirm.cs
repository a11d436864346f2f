/*
 * Confirms a backup by showing its source and the full path of the subfolder to be created. Both
 * buttons share one handler that sets bContinueOrBack from the pressed button and closes the form,
 * and the caller reads that flag afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// バックアップの開始前に、バックアップ対象と新しく作るサブフォルダを確認する
    /// （FormDF_BaseBackup）。閉じた後に bContinueOrBack を読み、true ならバックアップを続ける。
    /// </summary>
    public class FormDF_NewNameConfirm : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Stays false when the window is closed by its frame, because only the button handler sets
        /// it.
        /// </summary>
        public bool bContinueOrBack = false;
        private Label labelDescription;
        private Label labelTitleBase;
        private Label labelBase;
        private Label labelTitleNew;
        private Label labelNew;
        private Button buttonOK;
        private Button buttonBack;

        /// <summary>
        /// Trailing backslashes are removed before one is added, so "C:\Data\" and "C:\Data" both
        /// give "C:\Data\" followed by newFolderNameBody.
        /// </summary>
        public FormDF_NewNameConfirm(string operation, string baseFolderNameFull, string newFolderNameFull, string newFolderNameBody)
        {
            this.InitializeComponent();
            this.labelBase.Text = baseFolderNameFull;
            // The backup goes into a new subfolder of the chosen destination, named newFolderNameBody.
            this.labelNew.Text = newFolderNameFull.TrimEnd('\\') + @"\" + newFolderNameBody;
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            // The reference comparison makes the flag true only for buttonOK; buttonBack sets it
            // to false.
            this.bContinueOrBack = (button == this.buttonOK);
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelDescription = new Label();
            this.labelTitleBase = new Label();
            this.labelBase = new Label();
            this.labelTitleNew = new Label();
            this.labelNew = new Label();
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelDescription
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new Font("Meiryo UI", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelDescription.ForeColor = Color.Navy;
            this.labelDescription.Location = new Point(12, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.TabIndex = 10;
            this.labelDescription.Text = "・　次の設定でバックアップを開始します。よろしいですか？";
            // labelTitleBase
            this.labelTitleBase.AutoSize = true;
            this.labelTitleBase.Location = new Point(24, 40);
            this.labelTitleBase.Name = "labelTitleBase";
            this.labelTitleBase.TabIndex = 11;
            this.labelTitleBase.Text = "・ バックアップ対象";
            // labelBase
            this.labelBase.AutoSize = true;
            this.labelBase.ForeColor = Color.Green;
            this.labelBase.Location = new Point(40, 60);
            this.labelBase.MaximumSize = new Size(500, 0);
            this.labelBase.Name = "labelBase";
            this.labelBase.TabIndex = 12;
            // labelTitleNew
            this.labelTitleNew.AutoSize = true;
            this.labelTitleNew.Location = new Point(24, 92);
            this.labelTitleNew.Name = "labelTitleNew";
            this.labelTitleNew.TabIndex = 13;
            this.labelTitleNew.Text = "・ 新しいサブフォルダー";
            // labelNew
            this.labelNew.AutoSize = true;
            this.labelNew.ForeColor = Color.Green;
            this.labelNew.Location = new Point(40, 112);
            this.labelNew.MaximumSize = new Size(500, 0);
            this.labelNew.Name = "labelNew";
            this.labelNew.TabIndex = 14;
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(332, 150);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(120, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "バックアップ開始";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(463, 150);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 2;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // FormDF_NewNameConfirm
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(550, 192);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelTitleBase);
            this.Controls.Add(this.labelBase);
            this.Controls.Add(this.labelTitleNew);
            this.Controls.Add(this.labelNew);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormDF_NewNameConfirm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
