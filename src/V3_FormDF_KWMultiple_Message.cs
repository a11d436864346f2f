/*
 * A modal yes/no dialog whose title, message and button captions are chosen by the operation
 * string given to the constructor. The string is kept in sOperation so the OK click can turn it
 * into the matching response. The caller reads response after the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Confirmation of V3_FormDF_KWMultiple_Edit. "Back" asks whether to end the editing and
    /// answers response "Close"; "Delete" asks whether to delete and answers response "Delete".
    /// The cancel button and the window frame leave response "".
    /// </summary>
    public class V3_FormDF_KWMultiple_Message : Form
    {
        private IContainer components = null;
        public string response = "";
        /// <summary>
        /// Kept for DF_Button_Clicked, which maps it to the response.
        /// </summary>
        private string sOperation = "";
        private Button buttonOK;
        private Button buttonBack;
        private Label labelTitle;
        private Label labelMessage;
        public V3_FormDF_KWMultiple_Message(string operation)
        {
            this.InitializeComponent();
            this.sOperation = operation;
            // An operation other than "Back" or "Delete" keeps the default texts. buttonOK then
            // has no caption, and OK leaves response "".
            if (operation == "Back")
            {
                this.labelTitle.Text = "・　キーワード・テーブル（連結）の編集";
                this.labelMessage.Text = "更新されていない編集は失われます。編集を終了しますか？";
                this.buttonOK.Text = "終了";
                this.buttonBack.Text = "編集に戻る";
            }
            else if (operation == "Delete")
            {
                this.labelTitle.Text = "・　キーワード（連結）の削除";
                this.labelMessage.Text = "選択されたデータを削除しますか？";
                this.buttonOK.Text = "削除";
                this.buttonBack.Text = "キャンセル";
            }
            // Makes the cancel button, not OK, the selected control when the dialog opens.
            this.buttonBack.Select();
        }
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // The cancel button falls through to Close with response still "".
            if (button == this.buttonOK)
            {
                if (this.sOperation == "Back")
                {
                    this.response = "Close";
                }
                else if (this.sOperation == "Delete")
                {
                    this.response = "Delete";
                }
            }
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
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.labelTitle = new Label();
            this.labelMessage = new Label();
            this.SuspendLayout();
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(177, 80);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(90, 30);
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(273, 80);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(90, 30);
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "・";
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.labelMessage.ForeColor = Color.Black;
            this.labelMessage.Location = new Point(24, 40);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Text = "・";
            // V3_FormDF_KWMultiple_Message
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(375, 122);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelMessage);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "V3_FormDF_KWMultiple_Message";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
