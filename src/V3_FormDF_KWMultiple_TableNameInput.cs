/*
 * A modal dialog that reads one table name. The OK button, or Enter in the text box, accepts the
 * trimmed text only if it is not empty.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Asks for the name of a new keyword table (連結). OK with a name answers response "OK" and
    /// tableName; Back and the window frame leave response "".
    /// </summary>
    public class V3_FormDF_KWMultiple_TableNameInput : Form
    {
        private IContainer components = null;
        public string response = "";
        /// <summary>
        /// Holds the trimmed name. It is set only together with response "OK".
        /// </summary>
        public string tableName = "";
        private Button buttonOK;
        private Button buttonBack;
        private Label labelTitle;
        private TextBox textBoxTableName;
        public V3_FormDF_KWMultiple_TableNameInput()
        {
            this.InitializeComponent();
        }
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                // An empty name leaves the dialog open.
                if (this.textBoxTableName.Text.Trim().Length > 0)
                {
                    // Trimmed before storing, so "  abc " is kept as "abc".
                    this.tableName = this.textBoxTableName.Text.Trim();
                    this.response = "OK";
                    this.Close();
                }
            }
            else if (button == this.buttonBack)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Enter in the text box takes the same path as OK, so the empty-name rule applies here
        /// too.
        /// </summary>
        private void DF_EnterKey_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Passing buttonOK as the sender makes the handler take its OK branch.
                this.DF_Button_Clicked(this.buttonOK, new EventArgs());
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
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.labelTitle = new Label();
            this.textBoxTableName = new TextBox();
            this.SuspendLayout();
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(197, 76);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 30);
            this.buttonOK.TabIndex = 2;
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
            this.buttonBack.TabIndex = 3;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "・ 新しいキーワード・テーブル名を入力してください。";
            // textBoxTableName
            this.textBoxTableName.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.textBoxTableName.ForeColor = Color.Black;
            this.textBoxTableName.ImeMode = ImeMode.Hiragana;
            this.textBoxTableName.Location = new Point(15, 35);
            this.textBoxTableName.Name = "textBoxTableName";
            this.textBoxTableName.Size = new Size(338, 21);
            this.textBoxTableName.TabIndex = 1;
            this.textBoxTableName.KeyDown += new KeyEventHandler(this.DF_EnterKey_Down);
            // V3_FormDF_KWMultiple_TableNameInput
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(365, 114);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.textBoxTableName);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MaximizeBox = false;
            this.Name = "V3_FormDF_KWMultiple_TableNameInput";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
