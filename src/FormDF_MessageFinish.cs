/*
 * Shows the closing message once items are organised into a binder. The constructor picks a title
 * from the operation code, fills the binder-name and saved-folder labels, and focuses the close
 * button, whose handler just closes the window.
 */
using System;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// 「バインダー」への整理が終わった時のメッセージ（整理の種類、バインダー名、保存先フォルダ）
    /// </summary>
    public partial class FormDF_MessageFinish : Form
    {
        /// <summary>
        /// The operation is matched by exact, case-sensitive equality, so any other value, null
        /// included, gets the file title.
        /// </summary>
        public FormDF_MessageFinish(string operation, string binderName, string savedFolder)
        {
            InitializeComponent();

            // The title names what was organised; file, photo and add-in storing share the default.
            if (operation == "SCAN")
            {
                this.labelTitle.Text = "・\u3000スキャンの整理が完了しました。";
            }
            else if (operation == "FAX")
            {
                this.labelTitle.Text = "・\u3000ファックスの整理が完了しました。";
            }
            else if (operation == "MS-OUTLOOK")
            {
                this.labelTitle.Text = "・\u3000メールの整理が完了しました。";
            }
            else
            {
                this.labelTitle.Text = "・\u3000ファイルの整理が完了しました。";
            }
            this.labelBinderName.Text = "「バインダー」\u3000：\u3000" + binderName;
            this.labelSavedFolder.Text = "保存場所\u3000\u3000：\u3000" + savedFolder;
            // Giving the button focus lets Enter or Space close the message at once.
            this.buttonClose.Select();
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
