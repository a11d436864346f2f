/*
 * Shows a read-only two-line summary of the item and reports the user's choice through bEndCheck.
 * Both buttons close the dialog, and the dialog deletes nothing itself, so the caller acts on
 * bEndCheck after ShowDialog returns. An operation other than "Cabinet" keeps the generic texts
 * set in InitializeComponent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Last confirmation before a deletion. The mailing-list editor passes (name, mail address,
    /// slot index) of an address; the cabinet manager passes ("Cabinet", cabinet name,
    /// description). bEndCheck is true only when 削除 was pressed.
    /// </summary>
    public class V2_FormDF_MailingList_DeleteWarning : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Defaults to false, so closing the window from its title bar counts as not deleting.
        /// </summary>
        public bool bEndCheck = false;
        private Label labelDescription;
        private Label labelMessage;
        private TextBox textBoxTarget;
        private Button buttonDelete;
        private Button buttonBack;

        public V2_FormDF_MailingList_DeleteWarning(string name, string address, int index)
        {
            this.InitializeComponent();
            this.labelDescription.Text = "・　メールアドレスの削除の確認です。";
            this.labelMessage.Text = "・　下記のメールアドレスを削除します。";
            // The name and the address go on separate lines of the multiline box.
            this.textBoxTarget.Text = name + "\r\n" + address;
        }

        public V2_FormDF_MailingList_DeleteWarning(string operation, string name, string description)
        {
            this.InitializeComponent();
            if (operation == "Cabinet")
            {
                this.labelDescription.Text = "・　「キャビネット」の削除の確認です。";
                this.labelMessage.Text = "・　下記の「キャビネット」を削除します。";
            }
            this.textBoxTarget.Text = name + "\r\n" + description;
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            // Set from the pressed button before closing, so 戻る gives false.
            this.bEndCheck = (button == this.buttonDelete);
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
            this.labelMessage = new Label();
            this.textBoxTarget = new TextBox();
            this.buttonDelete = new Button();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelDescription
            this.labelDescription.AutoSize = true;
            this.labelDescription.BackColor = Color.FromArgb(224, 224, 224);
            this.labelDescription.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelDescription.ForeColor = Color.Green;
            this.labelDescription.Location = new Point(9, 11);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new Padding(5);
            this.labelDescription.TabIndex = 10;
            this.labelDescription.Text = "・　削除の確認です。";
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelMessage.ForeColor = Color.Navy;
            this.labelMessage.Location = new Point(12, 48);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 11;
            this.labelMessage.Text = "・　下記を削除します。";
            // textBoxTarget
            this.textBoxTarget.Location = new Point(15, 72);
            this.textBoxTarget.Multiline = true;
            this.textBoxTarget.Name = "textBoxTarget";
            this.textBoxTarget.ReadOnly = true;
            this.textBoxTarget.Size = new Size(433, 50);
            this.textBoxTarget.TabIndex = 12;
            // buttonDelete
            this.buttonDelete.BackColor = Color.FromArgb(224, 224, 224);
            this.buttonDelete.Cursor = Cursors.Hand;
            this.buttonDelete.FlatStyle = FlatStyle.Popup;
            this.buttonDelete.ForeColor = Color.Black;
            this.buttonDelete.Location = new Point(262, 136);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new Size(100, 30);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "削除";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonBack.Cursor = Cursors.Hand;
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(373, 136);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 1;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V2_FormDF_MailingList_DeleteWarning
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 178);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.textBoxTarget);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V2_FormDF_MailingList_DeleteWarning";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (Delete-Warning)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
