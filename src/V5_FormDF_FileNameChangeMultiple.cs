/*
 * Collects the text to find and its replacement for a bulk rename and passes them back through
 * public fields. Only the OK path sets those fields. An empty search text shows a message and
 * keeps the dialog open, and a non-empty replacement must pass DF_Check_InvalidFileName. The
 * folder name is shown under the title.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Asks for the text to replace in the names of several files and its replacement. The caller
    /// does the renaming; it reads bStatus, sCurrentName and sNewName after the dialog closes.
    /// </summary>
    public class V5_FormDF_FileNameChangeMultiple : Form
    {
        private IContainer components = null;
        public bool bStatus = false;
        public string sCurrentName = "";
        public string sNewName = "";
        private string sBinderURL = "";
        private string sFolderName = "";
        /// <summary>
        /// Used here only to check the replacement text.
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();
        private Label labelTitle;
        private Label labelFolder;
        private Label labelCurrentName;
        private TextBox textBoxCurrentName;
        private Label labelNewName;
        private TextBox textBoxNewName;
        private Label labelMessage;
        private Button buttonOK;
        private Button buttonBack;

        public V5_FormDF_FileNameChangeMultiple(string binderURL, string folderName)
        {
            this.InitializeComponent();
            this.sBinderURL = binderURL;
            this.sFolderName = folderName;
            this.labelFolder.Text = "・　" + folderName;
            this.labelMessage.Text = "";
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                string sCurrent = this.textBoxCurrentName.Text;
                string sNew = this.textBoxNewName.Text;
                // Only the search text is required; an empty replacement is accepted and returned
                // as an empty string.
                if (sCurrent.Length == 0)
                {
                    this.labelMessage.Text = "・　置き換える文字を入力してください。";
                    return;
                }
                // The check is skipped for an empty replacement. On failure the dialog stays open
                // without this handler writing labelMessage, so any earlier message text remains.
                if (sNew.Length > 0 && !dataFile.DF_Check_InvalidFileName(sNew))
                {
                    return;
                }
                // The fields are set only after both checks pass, so after 戻る or the close box
                // they keep their empty defaults and bStatus stays false.
                this.sCurrentName = sCurrent;
                this.sNewName = sNew;
                this.bStatus = true;
                this.Close();
            }
            else if (button == this.buttonBack)
            {
                this.bStatus = false;
                this.Close();
            }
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
            this.labelTitle = new Label();
            this.labelFolder = new Label();
            this.labelCurrentName = new Label();
            this.textBoxCurrentName = new TextBox();
            this.labelNewName = new Label();
            this.textBoxNewName = new TextBox();
            this.labelMessage = new Label();
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.TabIndex = 10;
            this.labelTitle.Text = "・　選択されたファイルの名前の一部を置き換えます。";
            // labelFolder
            this.labelFolder.AutoSize = true;
            this.labelFolder.ForeColor = Color.Green;
            this.labelFolder.Location = new Point(24, 32);
            this.labelFolder.MaximumSize = new Size(420, 0);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.TabIndex = 11;
            // labelCurrentName
            this.labelCurrentName.AutoSize = true;
            this.labelCurrentName.Location = new Point(12, 62);
            this.labelCurrentName.Name = "labelCurrentName";
            this.labelCurrentName.TabIndex = 12;
            this.labelCurrentName.Text = "置き換える文字";
            // textBoxCurrentName
            this.textBoxCurrentName.ImeMode = ImeMode.Hiragana;
            this.textBoxCurrentName.Location = new Point(110, 59);
            this.textBoxCurrentName.Name = "textBoxCurrentName";
            this.textBoxCurrentName.Size = new Size(338, 21);
            this.textBoxCurrentName.TabIndex = 1;
            // labelNewName
            this.labelNewName.AutoSize = true;
            this.labelNewName.Location = new Point(12, 92);
            this.labelNewName.Name = "labelNewName";
            this.labelNewName.TabIndex = 13;
            this.labelNewName.Text = "新しい文字";
            // textBoxNewName
            this.textBoxNewName.ImeMode = ImeMode.Hiragana;
            this.textBoxNewName.Location = new Point(110, 89);
            this.textBoxNewName.Name = "textBoxNewName";
            this.textBoxNewName.Size = new Size(338, 21);
            this.textBoxNewName.TabIndex = 2;
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(12, 122);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 14;
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(262, 146);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(100, 30);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "名前の変更";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(373, 146);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V5_FormDF_FileNameChangeMultiple
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 188);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.labelCurrentName);
            this.Controls.Add(this.textBoxCurrentName);
            this.Controls.Add(this.labelNewName);
            this.Controls.Add(this.textBoxNewName);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V5_FormDF_FileNameChangeMultiple";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
