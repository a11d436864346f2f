/*
 * Uses one pair of text fields either for an address (name, address) or for a list (list name,
 * description), and the constructor picks the labels, heading and OK caption from the operation
 * string. Confirmation operations make both fields read-only. On OK the handler trims both fields
 * and requires the address for "Address" operations or the name for "List" operations. Only then
 * does it copy the values to the public fields and set bStatus.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Entry dialog of the mailing-list editor (V2_FormDF_MailingList_Editor). Operations:
    /// "Address-Add" / "Address-Edit" (name, mail address), "List-Add" / "List-Edit" (list name,
    /// description), and the confirmations "List-Registry", "List-Unregistry", "List-Delete"
    /// (shown read-only). After it closes the caller reads bStatus (true only after OK), sNewName
    /// and sNewMailAddress; for the list operations sNewMailAddress carries the description.
    /// </summary>
    public class V2_FormDF_MailingList_Entry : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Stays false when the window is closed in any way other than a valid OK.
        /// </summary>
        public bool bStatus = false;
        public string sNewName = "";
        public string sNewMailAddress = "";
        /// <summary>
        /// Kept for the OK check, which branches on its prefix.
        /// </summary>
        private string sOperation = "";
        private Label labelDescription;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelMailAddress;
        private TextBox textBoxMailAddress;
        private Label labelMessage;
        private Button buttonOK;
        private Button buttonBack;

        public V2_FormDF_MailingList_Entry(string operation, string name, string address)
        {
            this.InitializeComponent();
            this.sOperation = operation;
            this.textBoxName.Text = name;
            this.textBoxMailAddress.Text = address;
            this.labelMessage.Text = "";

            // Any operation starting with "List", including the confirmations, relabels the fields
            // for a list.
            if (operation.StartsWith("List"))
            {
                this.labelName.Text = "リスト名";
                this.labelMailAddress.Text = "説明";
            }
            if (operation == "Address-Add")
            {
                this.labelDescription.Text = "・　メールアドレスを追加します。";
                this.buttonOK.Text = "追加";
            }
            else if (operation == "Address-Edit")
            {
                this.labelDescription.Text = "・　メールアドレスを編集します。";
                this.buttonOK.Text = "更新";
            }
            else if (operation == "List-Add")
            {
                this.labelDescription.Text = "・　許可リストを新規作成します。";
                this.buttonOK.Text = "作成";
            }
            else if (operation == "List-Edit")
            {
                this.labelDescription.Text = "・　許可リストの名前を変更します。";
                this.buttonOK.Text = "更新";
            }
            else
            {
                // Confirmations show the list as it is.
                this.textBoxName.ReadOnly = true;
                this.textBoxMailAddress.ReadOnly = true;
                if (operation == "List-Registry")
                {
                    this.labelDescription.Text = "・　この許可リストを登録します。";
                    this.buttonOK.Text = "登録";
                }
                else if (operation == "List-Unregistry")
                {
                    this.labelDescription.Text = "・　この許可リストを非登録にします。";
                    this.buttonOK.Text = "非登録";
                }
                else if (operation == "List-Delete")
                {
                    this.labelDescription.Text = "・　この許可リストを削除します。";
                    this.buttonOK.Text = "削除";
                }
            }
            this.textBoxName.Select();
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                // Trimmed values are stored, so leading and trailing spaces never reach the
                // caller.
                string sName = this.textBoxName.Text.Trim();
                string sAddress = this.textBoxMailAddress.Text.Trim();
                // An address entry needs its address, a list its name; otherwise the dialog stays.
                if (sOperation.StartsWith("Address") && sAddress.Length == 0)
                {
                    this.labelMessage.Text = "・　メールアドレスを入力してください。";
                    return;
                }
                // An operation that starts with neither prefix passes even with empty fields.
                if (sOperation.StartsWith("List") && sName.Length == 0)
                {
                    this.labelMessage.Text = "・　リスト名を入力してください。";
                    return;
                }
                // The outputs are set only on this path, after validation.
                this.sNewName = sName;
                this.sNewMailAddress = sAddress;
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
            this.labelDescription = new Label();
            this.labelName = new Label();
            this.textBoxName = new TextBox();
            this.labelMailAddress = new Label();
            this.textBoxMailAddress = new TextBox();
            this.labelMessage = new Label();
            this.buttonOK = new Button();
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
            this.labelDescription.Text = "・　";
            // labelName
            this.labelName.AutoSize = true;
            this.labelName.Location = new Point(12, 52);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 11;
            this.labelName.Text = "名前";
            // textBoxName
            this.textBoxName.ImeMode = ImeMode.Hiragana;
            this.textBoxName.Location = new Point(110, 49);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(338, 21);
            this.textBoxName.TabIndex = 1;
            // labelMailAddress
            this.labelMailAddress.AutoSize = true;
            this.labelMailAddress.Location = new Point(12, 82);
            this.labelMailAddress.Name = "labelMailAddress";
            this.labelMailAddress.TabIndex = 12;
            this.labelMailAddress.Text = "メールアドレス";
            // textBoxMailAddress
            this.textBoxMailAddress.ImeMode = ImeMode.Disable;
            this.textBoxMailAddress.Location = new Point(110, 79);
            this.textBoxMailAddress.Name = "textBoxMailAddress";
            this.textBoxMailAddress.Size = new Size(338, 21);
            this.textBoxMailAddress.TabIndex = 2;
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(12, 112);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 13;
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.Cursor = Cursors.Hand;
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(262, 136);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(100, 30);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(224, 224, 224);
            this.buttonBack.Cursor = Cursors.Hand;
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(373, 136);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V2_FormDF_MailingList_Entry
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 178);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelMailAddress);
            this.Controls.Add(this.textBoxMailAddress);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V2_FormDF_MailingList_Entry";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (MailingList-Entry)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
