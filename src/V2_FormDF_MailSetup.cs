/*
 * Copies the caller's attachment rows into its own array, lists them, and on 送信 runs a fixed chain
 * of checks before calling the virtual DF_Mail_Send. The constructors copy the rows first and then
 * call DF_MailSetup_Initialize, which builds the controls and fills the list view from that copy.
 * The Outlook application object is created there only for the "OUTLOOK" selection and is used
 * later by the base DF_Mail_Send. Any exception from a send is caught in the click handler and
 * shown in labelMessage, and the form stays open for another try.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
namespace DF_FileSearch
{
    /// <summary>
    /// Composes a mail with the selected files attached and sends it through Outlook (opened
    /// after V2_FormDF_MailServerSelection chose "OUTLOOK"); V2_FormDF_MailSetupSMTP sends the
    /// same form over SMTP. sAttachmentFileList rows are 0 file name, 1 folder, 2 thumbnail (photo
    /// window only). With bAddressSelection the address has to be typed twice. Addresses that are
    /// in no active list of the allowed mailing lists (V2_FormDF_MailingList_Editor) are shown in
    /// V2_FormDF_MailSend_Warning before sending. After a send bResetFileList is true; 戻る leaves
    /// it false and the caller keeps its attachment list.
    /// </summary>
    public class V2_FormDF_MailSetup : Form
    {
        /// <summary>
        /// Row capacity of sAttachmentFileList; each constructor fills rows 0 to count-1 and leaves
        /// the rest null.
        /// </summary>
        private const int iAttachmentFileListMax = 1000;
        private IContainer components = null;
        /// <summary>
        /// The form's own array of attachment rows, filled entry by entry from the caller's data;
        /// only the first iAttachmentFileNum rows are read.
        /// </summary>
        public string[,] sAttachmentFileList = new string[iAttachmentFileListMax, 3];
        /// <summary>
        /// Every loop that lists or attaches files stops at this count, so zero gives an empty list
        /// and a mail without attachments.
        /// </summary>
        public int iAttachmentFileNum = 0;
        /// <summary>
        /// Every early return, including a refused warning or a failed send, leaves this false, so
        /// only a completed send tells the caller to clear its list.
        /// </summary>
        public bool bResetFileList = false;
        /// <summary>
        /// Only the value "OUTLOOK" makes DF_MailSetup_Initialize start Outlook.
        /// </summary>
        private string sSelection = "";
        private bool bAddressSelection = true;
        private DFDataFile dataFile = new DFDataFile();
        /// <summary>
        /// Stays null unless sSelection is "OUTLOOK"; the base DF_Mail_Send dereferences it.
        /// </summary>
        private Outlook._Application outlookApp;

        private Label labelDescription;
        private Label labelTo;
        protected TextBox textBoxTo;
        private Label labelToConfirm;
        protected TextBox textBoxToConfirm;
        private Label labelSubject;
        protected TextBox textBoxSubject;
        private Label labelBody;
        protected TextBox textBoxBody;
        private Label labelAttachment;
        private ListView listViewAttachment;
        /// <summary>
        /// The sender and server fields start hidden; V2_FormDF_MailSetupSMTP shows and fills them.
        /// </summary>
        protected Label labelSender;
        protected TextBox textBoxSender;
        protected Label labelServer;
        protected TextBox textBoxServer;
        protected Label labelMessage;
        private Button buttonSend;
        private Button buttonBack;

        // File window's related-file picker
        public V2_FormDF_MailSetup(string selection, string[,] attachmentFileList, int attachmentFileNum, bool addressSelection)
            : this(selection, attachmentFileList, attachmentFileNum, addressSelection, "")
        {
        }

        // File window
        public V2_FormDF_MailSetup(string selection, string[,] attachmentFileList, int attachmentFileNum, bool addressSelection, string ruleTopFolderNameFull)
        {
            // Copies all three columns row by row, so attachmentFileList must have at least
            // attachmentFileNum rows.
            for (int i = 0; i < attachmentFileNum; i++)
            {
                sAttachmentFileList[i, 0] = attachmentFileList[i, 0];
                sAttachmentFileList[i, 1] = attachmentFileList[i, 1];
                sAttachmentFileList[i, 2] = attachmentFileList[i, 2];
            }
            // Runs after the copy because it fills the list view from sAttachmentFileList.
            DF_MailSetup_Initialize(selection, attachmentFileNum, addressSelection);
        }

        // Photo window: full names of the selected pictures and of their thumbnails
        public V2_FormDF_MailSetup(string selection, string[] imageListSelected, string[] imageListSelectedTM, int imageListSelectedNum, bool addressSelection, string ruleTopFolderNameFull)
        {
            for (int i = 0; i < imageListSelectedNum; i++)
            {
                // Splits each full path into name and folder to match the file window's row
                // layout; e.g. C:\Photos\a.jpg gives "a.jpg" and "C:\Photos".
                sAttachmentFileList[i, 0] = Path.GetFileName(imageListSelected[i]);
                sAttachmentFileList[i, 1] = Path.GetDirectoryName(imageListSelected[i]);
                // The thumbnail name is stored as given; imageListSelectedTM must be at least
                // imageListSelectedNum long.
                sAttachmentFileList[i, 2] = imageListSelectedTM[i];
            }
            DF_MailSetup_Initialize(selection, imageListSelectedNum, addressSelection);
        }

        private void DF_MailSetup_Initialize(string selection, int attachmentFileNum, bool addressSelection)
        {
            // The controls must exist before any of the assignments below touch them.
            this.InitializeComponent();
            sSelection = selection;
            iAttachmentFileNum = attachmentFileNum;
            bAddressSelection = addressSelection;
            labelMessage.Text = "";
            // The confirmation field is shown only when DF_Button_Clicked will compare it.
            labelToConfirm.Visible = bAddressSelection;
            textBoxToConfirm.Visible = bAddressSelection;

            for (int i = 0; i < iAttachmentFileNum; i++)
            {
                // Only the name and folder columns are displayed; the thumbnail column is not
                // shown.
                ListViewItem lvi = new ListViewItem(sAttachmentFileList[i, 0]);
                lvi.SubItems.Add(sAttachmentFileList[i, 1]);
                listViewAttachment.Items.Add(lvi);
            }

            // Starting Outlook is the slow part the caller's waiting message stands for; if it
            // cannot be started the exception goes to the caller.
            if (sSelection == "OUTLOOK")
            {
                outlookApp = new Outlook.Application();
            }
            textBoxTo.Select();
        }

        protected string DF_AttachmentFile_FullName(int index)
        {
            // Builds the path that both send methods attach: the folder as returned by
            // dataFile.DF_Remove_LastDollorSign, a backslash, then the file name.
            return dataFile.DF_Remove_LastDollorSign(sAttachmentFileList[index, 1]) + "\\" + sAttachmentFileList[index, 0];
        }

        /// <summary>
        /// Returns the addresses of "to" (separated by , or ;) that no active allowed list holds,
        /// one a line; "" when all are allowed.
        /// </summary>
        private string DF_Address_NotAllowed(string to)
        {
            // Loads dataFile's allowed-list arrays before they are scanned; this runs on every
            // send attempt.
            dataFile.DF_Read_EntriesMailingListAllowed();
            List<string> allowed = new List<string>();
            // Scans list slots in order, up to 100, and stops at the first slot whose column 1 is
            // empty; a list counts only when column 2 is exactly "Active".
            for (int i = 0; i < 100 && !string.IsNullOrEmpty(dataFile.sMailingListAllowedData[i, 1]); i++)
            {
                if (dataFile.sMailingListAllowedData[i, 2] != "Active") continue;
                // A list's addresses end at the first null entry or at 100; each is trimmed and
                // lowercased so the match ignores case and surrounding spaces.
                for (int j = 0; j < 100 && dataFile.sMailingAddressAllowedData[i, j, 0] != null; j++)
                {
                    allowed.Add(dataFile.sMailingAddressAllowedData[i, j, 0].Trim().ToLower());
                }
            }
            string outside = "";
            foreach (string address in to.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (address.Trim().Length > 0 && !allowed.Contains(address.Trim().ToLower()))
                {
                    // The reported text keeps the typed case, and each address ends with CRLF, so
                    // a non-empty result ends with a line break.
                    outside += address.Trim() + "\r\n";
                }
            }
            return outside;
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            // Clears the earlier message so any text shown belongs to this click.
            labelMessage.Text = "";
            if (button == this.buttonBack)
            {
                bResetFileList = false;
                this.Close();
                return;
            }

            // The trimmed value is both compared with the confirmation and passed to the send.
            string sTo = textBoxTo.Text.Trim();
            if (sTo.Length == 0)
            {
                labelMessage.Text = "・　宛先を入力してください。";
                return;
            }
            // The comparison is exact after trimming, so a difference in case or separator counts
            // as a mismatch.
            if (bAddressSelection && textBoxToConfirm.Text.Trim() != sTo)
            {
                labelMessage.Text = "・　宛先の再入力が一致しません。";
                return;
            }

            // Checks run in this order: empty address, confirmation, allowed lists, then the send;
            // each failure leaves the form open with a message.
            string sOutside = DF_Address_NotAllowed(sTo);
            if (sOutside.Length > 0)
            {
                V2_FormDF_MailSend_Warning warning = new V2_FormDF_MailSend_Warning(sOutside);
                warning.ShowDialog();
                // Sending goes on only when the warning reports bSendCheck after it closes.
                if (!warning.bSendCheck)
                {
                    labelMessage.Text = "・　送信を中止しました。";
                    return;
                }
            }

            // Any exception from the virtual send, whether Outlook or SMTP, is shown with its
            // message and the form stays open.
            try
            {
                DF_Mail_Send(sTo, textBoxSubject.Text, textBoxBody.Text);
            }
            catch (System.Exception ex)
            {
                labelMessage.Text = "・　送信できませんでした。　" + ex.Message;
                return;
            }
            bResetFileList = true;
            this.Close();
        }

        /// <summary>
        /// Sends through Outlook: a new mail item with the attachments, handed to Outlook's Send.
        /// </summary>
        protected virtual void DF_Mail_Send(string to, string subject, string body)
        {
            // CreateItem returns a general item, which is cast to MailItem.
            Outlook.MailItem mail = (Outlook.MailItem)outlookApp.CreateItem(Outlook.OlItemType.olMailItem);
            mail.To = to;
            mail.Subject = subject;
            mail.Body = body;
            for (int i = 0; i < iAttachmentFileNum; i++)
            {
                // olByValue attaches a copy of each file; the two Type.Missing values skip the
                // position and display-name arguments.
                mail.Attachments.Add(DF_AttachmentFile_FullName(i), Outlook.OlAttachmentType.olByValue, Type.Missing, Type.Missing);
            }
            // An exception raised here reaches DF_Button_Clicked, which keeps bResetFileList
            // false.
            mail.Send();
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
            this.labelTo = new Label();
            this.textBoxTo = new TextBox();
            this.labelToConfirm = new Label();
            this.textBoxToConfirm = new TextBox();
            this.labelSubject = new Label();
            this.textBoxSubject = new TextBox();
            this.labelBody = new Label();
            this.textBoxBody = new TextBox();
            this.labelAttachment = new Label();
            this.listViewAttachment = new ListView();
            this.labelSender = new Label();
            this.textBoxSender = new TextBox();
            this.labelServer = new Label();
            this.textBoxServer = new TextBox();
            this.labelMessage = new Label();
            this.buttonSend = new Button();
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
            this.labelDescription.TabIndex = 20;
            this.labelDescription.Text = "・　添付ファイルをメールで送信します。";
            // labelSender
            this.labelSender.AutoSize = true;
            this.labelSender.Location = new Point(12, 52);
            this.labelSender.Name = "labelSender";
            this.labelSender.TabIndex = 21;
            this.labelSender.Text = "送信者";
            this.labelSender.Visible = false;
            // textBoxSender
            this.textBoxSender.ImeMode = ImeMode.Disable;
            this.textBoxSender.Location = new Point(110, 49);
            this.textBoxSender.Name = "textBoxSender";
            this.textBoxSender.Size = new Size(250, 21);
            this.textBoxSender.TabIndex = 1;
            this.textBoxSender.Visible = false;
            // labelServer
            this.labelServer.AutoSize = true;
            this.labelServer.Location = new Point(372, 52);
            this.labelServer.Name = "labelServer";
            this.labelServer.TabIndex = 22;
            this.labelServer.Text = "SMTP サーバー";
            this.labelServer.Visible = false;
            // textBoxServer
            this.textBoxServer.ImeMode = ImeMode.Disable;
            this.textBoxServer.Location = new Point(460, 49);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new Size(200, 21);
            this.textBoxServer.TabIndex = 2;
            this.textBoxServer.Visible = false;
            // labelTo
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new Point(12, 82);
            this.labelTo.Name = "labelTo";
            this.labelTo.TabIndex = 23;
            this.labelTo.Text = "宛先";
            // textBoxTo
            this.textBoxTo.ImeMode = ImeMode.Disable;
            this.textBoxTo.Location = new Point(110, 79);
            this.textBoxTo.Name = "textBoxTo";
            this.textBoxTo.Size = new Size(550, 21);
            this.textBoxTo.TabIndex = 3;
            // labelToConfirm
            this.labelToConfirm.AutoSize = true;
            this.labelToConfirm.Location = new Point(12, 109);
            this.labelToConfirm.Name = "labelToConfirm";
            this.labelToConfirm.TabIndex = 24;
            this.labelToConfirm.Text = "宛先（再入力）";
            // textBoxToConfirm
            this.textBoxToConfirm.ImeMode = ImeMode.Disable;
            this.textBoxToConfirm.Location = new Point(110, 106);
            this.textBoxToConfirm.Name = "textBoxToConfirm";
            this.textBoxToConfirm.Size = new Size(550, 21);
            this.textBoxToConfirm.TabIndex = 4;
            // labelSubject
            this.labelSubject.AutoSize = true;
            this.labelSubject.Location = new Point(12, 136);
            this.labelSubject.Name = "labelSubject";
            this.labelSubject.TabIndex = 25;
            this.labelSubject.Text = "件名";
            // textBoxSubject
            this.textBoxSubject.ImeMode = ImeMode.Hiragana;
            this.textBoxSubject.Location = new Point(110, 133);
            this.textBoxSubject.Name = "textBoxSubject";
            this.textBoxSubject.Size = new Size(550, 21);
            this.textBoxSubject.TabIndex = 5;
            // labelBody
            this.labelBody.AutoSize = true;
            this.labelBody.Location = new Point(12, 163);
            this.labelBody.Name = "labelBody";
            this.labelBody.TabIndex = 26;
            this.labelBody.Text = "本文";
            // textBoxBody
            this.textBoxBody.ImeMode = ImeMode.Hiragana;
            this.textBoxBody.Location = new Point(110, 160);
            this.textBoxBody.Multiline = true;
            this.textBoxBody.Name = "textBoxBody";
            this.textBoxBody.ScrollBars = ScrollBars.Vertical;
            this.textBoxBody.Size = new Size(550, 150);
            this.textBoxBody.TabIndex = 6;
            // labelAttachment
            this.labelAttachment.AutoSize = true;
            this.labelAttachment.Location = new Point(12, 319);
            this.labelAttachment.Name = "labelAttachment";
            this.labelAttachment.TabIndex = 27;
            this.labelAttachment.Text = "添付ファイル";
            // listViewAttachment
            this.listViewAttachment.Columns.Add("ファイル名", 200);
            this.listViewAttachment.Columns.Add("フォルダ", 340);
            this.listViewAttachment.ForeColor = Color.DarkGreen;
            this.listViewAttachment.FullRowSelect = true;
            this.listViewAttachment.Location = new Point(110, 316);
            this.listViewAttachment.Name = "listViewAttachment";
            this.listViewAttachment.Size = new Size(550, 110);
            this.listViewAttachment.TabIndex = 7;
            this.listViewAttachment.UseCompatibleStateImageBehavior = false;
            this.listViewAttachment.View = View.Details;
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(12, 436);
            this.labelMessage.MaximumSize = new Size(420, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 28;
            // buttonSend
            this.buttonSend.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonSend.Cursor = Cursors.Hand;
            this.buttonSend.FlatStyle = FlatStyle.Popup;
            this.buttonSend.ForeColor = Color.Black;
            this.buttonSend.Location = new Point(474, 436);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new Size(105, 30);
            this.buttonSend.TabIndex = 8;
            this.buttonSend.Text = "送信";
            this.buttonSend.UseVisualStyleBackColor = false;
            this.buttonSend.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(224, 224, 224);
            this.buttonBack.Cursor = Cursors.Hand;
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(585, 436);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 9;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V2_FormDF_MailSetup
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(672, 478);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelSender);
            this.Controls.Add(this.textBoxSender);
            this.Controls.Add(this.labelServer);
            this.Controls.Add(this.textBoxServer);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.textBoxTo);
            this.Controls.Add(this.labelToConfirm);
            this.Controls.Add(this.textBoxToConfirm);
            this.Controls.Add(this.labelSubject);
            this.Controls.Add(this.textBoxSubject);
            this.Controls.Add(this.labelBody);
            this.Controls.Add(this.textBoxBody);
            this.Controls.Add(this.labelAttachment);
            this.Controls.Add(this.listViewAttachment);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V2_FormDF_MailSetup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (MailSetup)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
