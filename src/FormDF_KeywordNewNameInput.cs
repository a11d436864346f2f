/*
 * Modal name-entry dialog: the constructor pre-fills the text box with the given name and picks a
 * prompt by operation code, and the caller reads check and sNewName after the form closes. OK, or
 * Enter in the text box, accepts only non-empty text and turns its commas into hyphens; the back
 * button closes with check false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    public class FormDF_KeywordNewNameInput : Form
    {
        private IContainer components = null;
        /// <summary>
        /// True only after OK accepted a non-empty name; back, or closing through the window frame,
        /// leaves it false.
        /// </summary>
        public bool check;
        private Button buttonOK;
        private Button buttonBack;
        public string sNewName = "";
        private Label labelTitle;
        private PictureBox pictureBox1;
        private TextBox textBoxNewName;
        /// <summary>
        /// Operation codes are matched case-sensitively; any other value keeps the designer's
        /// default prompt.
        /// </summary>
        public FormDF_KeywordNewNameInput(string operation, string name)
        {
            this.InitializeComponent();
            this.textBoxNewName.Text = name;
            if (operation == "COMPONENT")
            {
                this.labelTitle.Text = "・新しいキーワード・セット名を入力してください。";
            }
            else if (operation == "FOLDER")
            {
                this.labelTitle.Text = "・新しいフォルダ名を入力してください。";
            }
            else if (operation == "SET")
            {
                this.labelTitle.Text = "・新しいキーワード・セットグループ名を入力してください。";
            }
            else if (operation == "KEYWORD")
            {
                this.labelTitle.Text = "・新しいキーワードを入力してください。";
            }
        }
        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                this.sNewName = this.textBoxNewName.Text;
                // Empty input keeps the dialog open with check unchanged, though sNewName has
                // already been overwritten with the empty string.
                if (this.sNewName.Length > 0)
                {
                    // For example "a,b,c" is returned as "a-b-c".
                    this.sNewName = this.sNewName.Replace(",", "-");
                    this.check = true;
                    this.Close();
                }
            }
            else if (button == this.buttonBack)
            {
                this.check = false;
                this.Close();
            }
        }
        private void DF_EnterKey_Down(object sender, KeyEventArgs e)
        {
            System.EventArgs e2 = new System.EventArgs();
            // Enter goes through the OK branch, so it obeys the same non-empty rule.
            if (e.KeyCode == Keys.Return)
            {
                this.DF_Button_Clicked(this.buttonOK, e2);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDF_KeywordNewNameInput));
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.labelTitle = new Label();
            this.textBoxNewName = new TextBox();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(197, 76);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 30);
            this.buttonOK.TabIndex = 132;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(278, 76);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 131;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(170, 14);
            this.labelTitle.TabIndex = 130;
            this.labelTitle.Text = "・ 新しいセット名を入力してください。";
            // textBoxNewName
            this.textBoxNewName.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.textBoxNewName.ForeColor = Color.Black;
            this.textBoxNewName.ImeMode = ImeMode.Hiragana;
            this.textBoxNewName.Location = new Point(15, 35);
            this.textBoxNewName.Name = "textBoxNewName";
            this.textBoxNewName.Size = new Size(338, 21);
            this.textBoxNewName.TabIndex = 128;
            this.textBoxNewName.KeyDown += new KeyEventHandler(this.DF_EnterKey_Down);
            // pictureBox1
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(15, 76);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(26, 26);
            this.pictureBox1.TabIndex = 129;
            this.pictureBox1.TabStop = false;
            // FormDF_KeywordNewNameInput
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(365, 114);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBoxNewName);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FormDF_KeywordNewNameInput";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
