/*
 * Keeps the whole base form and its check flow and replaces only the send step. After the base
 * constructor has built and filled the form, DF_SMTP_Initialize shows the sender and server fields
 * and preloads them from the settings file. DF_Mail_Send reads those fields at send time, so the
 * values the user edited are the ones used, and after a successful send they are the ones stored.
 */
using System;
using System.Net.Mail;
namespace DF_FileSearch
{
    /// <summary>
    /// The mail form of V2_FormDF_MailSetup for V2_FormDF_MailServerSelection's "SMTP": it sends
    /// with System.Net.Mail to the SMTP server of DFFSConf.ini (ReadIni 61 SMTPServerName) from
    /// the sender last used (ReadIni 62 SMTPLastSender); both are shown for editing and written
    /// back after a send.
    /// </summary>
    public class V2_FormDF_MailSetupSMTP : V2_FormDF_MailSetup
    {
        private ReadIni readIni = new ReadIni();

        // File window
        public V2_FormDF_MailSetupSMTP(string selection, string[,] attachmentFileList, int attachmentFileNum, bool addressSelection, string ruleTopFolderNameFull)
            : base(selection, attachmentFileList, attachmentFileNum, addressSelection, ruleTopFolderNameFull)
        {
            // Runs after the base constructor, so the controls already exist.
            DF_SMTP_Initialize();
        }

        // Photo window
        public V2_FormDF_MailSetupSMTP(string selection, string[] imageListSelected, string[] imageListSelectedTM, int imageListSelectedNum, bool addressSelection, string ruleTopFolderNameFull)
            : base(selection, imageListSelected, imageListSelectedTM, imageListSelectedNum, addressSelection, ruleTopFolderNameFull)
        {
            DF_SMTP_Initialize();
        }

        private void DF_SMTP_Initialize()
        {
            this.Text = "インテリジェント・バインダー  (MailSetup-SMTP)";
            labelSender.Visible = true;
            textBoxSender.Visible = true;
            labelServer.Visible = true;
            textBoxServer.Visible = true;
            textBoxServer.Text = readIni.ReadInitFile(61);
            textBoxSender.Text = readIni.ReadInitFile(62);
        }

        protected override void DF_Mail_Send(string to, string subject, string body)
        {
            string sServer = textBoxServer.Text.Trim();
            string sSender = textBoxSender.Text.Trim();
            using (MailMessage message = new MailMessage())
            {
                // MailAddress throws on an empty or malformed sender, and the base click handler
                // shows that message.
                message.From = new MailAddress(sSender);
                message.To.Add(to.Replace(';', ','));
                message.Subject = subject;
                message.Body = body;
                for (int i = 0; i < iAttachmentFileNum; i++)
                {
                    message.Attachments.Add(new Attachment(DF_AttachmentFile_FullName(i)));
                }
                // The client and the message are both disposed after the send, and disposing the
                // message also releases its attachments.
                using (SmtpClient client = new SmtpClient(sServer))
                {
                    client.Send(message);
                }
            }
            // Written only after Send returns; a failed send throws first, so values that did not
            // work are not saved.
            readIni.ReadInitFile(61, "UPDATE", sServer);
            readIni.ReadInitFile(62, "UPDATE", sSender);
        }
    }
}
