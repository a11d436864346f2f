/*
 * A message dialog whose wording and buttons are chosen at construction from an operation string,
 * and which reports the user's choice through two public fields. The three- and four-argument
 * constructors set the title and message, then pick the button captions or hide buttons in an
 * if/else chain. The two- and five-argument constructors instead show a window with no buttons,
 * run a delete or copy through DFDataFile before returning, and close themselves once shown. Both
 * buttons go to DF_Button_Clicked, which records the choice and closes the form; callers read
 * bReturnValue and sReturnValue after the dialog ends.
 */
using System;
using System.Windows.Forms;

namespace DF_FileSearch
{
	public partial class FormDF_Message : Form {

        /// <summary>
        /// Set only by DF_Button_Clicked, so it stays false when the form is closed any other way,
        /// such as the title bar or DF_Close_MessageDialog.
        /// </summary>
        public bool bReturnValue;
        /// <summary>
        /// "NON" marks that no button was clicked. A click replaces it with "OVERWRITE" or
        /// "CANCEL".
        /// </summary>
        public string sReturnValue = "NON";

        /// <summary>
        /// A new instance per dialog, used only by the two constructors that delete or copy data.
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();

        public FormDF_Message(string operation, string originalFileName)
        {
            // The file name shown is the original name, which is the name the delete acts on.
            DF_Outlook_Open("・\u3000ファイルのデータの削除", "ファイルのデータを削除しています。", originalFileName);
            // Runs synchronously inside the constructor, so the delete has finished before the
            // caller can show the form.
            dataFile.DF_Outlook_SQLiteDelete(operation, originalFileName);
        }

        public FormDF_Message(string operation, string originalFileName, string finalFileName, string explanation, int count)
        {
            // Here the label shows the destination name, unlike the delete constructor, which
            // shows the source name.
            DF_Outlook_Open("・\u3000ファイルのデータのコピー", "ファイルのデータをコピーしています。", finalFileName);
            dataFile.DF_Outlook_SQLiteCopy(operation, originalFileName, finalFileName, explanation);
        }

        /// <summary>
        /// The window of the two Outlook modes: it names the file, has no buttons, and closes
        /// itself as soon as it is shown (the work is done in the constructor), so Application.Run returns.
        /// </summary>
        private void DF_Outlook_Open(string title, string message, string fileName)
        {
            // Must come first, because the control fields stay null until InitializeComponent
            // creates them.
            InitializeComponent();
            this.progressBar.Visible = false;
            this.labelTitle.Text = title;
            this.labelMessage.Text = message;
            this.labelFileName.Text = fileName;
            this.buttonOK.Visible = false;
            this.buttonBack.Visible = false;
            // Closing is tied to the first display rather than done here, so the window closes
            // only after it has appeared, whichever way the caller displays it.
            this.Shown += (sender, e) => DF_Close_MessageDialog();
        }

		public FormDF_Message(string title, string message, string operation) {
			InitializeComponent();
            this.progressBar.Visible = false;
            this.labelTitle.Text = title;
			this.labelMessage.Text = message;
			// Clears the designer's placeholder "・". The four-argument constructor does not do
			// this.
			this.labelFileName.Text = "";
			// Makes buttonBack the starting focus, so the focused button at start is the one that
			// records false and "CANCEL".
			this.buttonBack.Select();

			// Matching is exact and case-sensitive. An operation that matches no branch keeps the
			// designer captions "終了" and "戻る", with both buttons visible.
			if (operation == "MESSAGE")
            {
				// With OK hidden, the only button left reports false and "CANCEL".
				this.buttonOK.Visible = false;
				this.buttonBack.Text = "閉じる";
			} else if (operation == "OVERWRITE") {
				this.buttonOK.Text = "上書き保存";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "SHIORI-DELETE") {
				this.buttonOK.Text = "しおりを削除";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "SHIORI-CANCEL") {
				this.buttonOK.Text = "更新せずにそのまま終了";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "SHIORI-EDIT") {
				this.buttonOK.Text = "前のしおりを更新する";
				this.buttonBack.Text = "更新せずに次に進む";
			} else if (operation == "SCAN") {
				this.buttonOK.Text = "スキャンの整理を中断して終了";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "SCAN-EMPTY") {
				this.buttonOK.Text = "削除";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "SCAN-OCR") {
				this.buttonOK.Text = "このまま終了";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "SCAN-THUMBNAIL") {
				// With both buttons hidden, the form offers no button to close it. Unless a button
				// was clicked earlier, bReturnValue stays false and sReturnValue stays "NON".
				this.buttonOK.Visible = false;
				this.buttonBack.Visible = false;
			} else if (operation == "KWEDIT-UPDATE") {
				this.buttonOK.Text = "キーワードの更新";
				this.buttonBack.Text = "編集に戻る";
			} else if (operation == "KWEDIT-CANCEL") {
				this.buttonOK.Text = "編集を無視して終了";
				this.buttonBack.Text = "編集に戻る";
			} else if (operation == "V2-RULE-NEW") {
				this.buttonOK.Text = "「バインダー」を作成";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "V2-RULE-DISPLAY") {
				this.buttonOK.Text = "表示順序を更新";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "V2-RULE-DELETE") {
				this.buttonOK.Text = "「バインダー」を削除";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "V2-RULE-EDIT") {
				this.buttonOK.Text = "「バインダー」設定の更新";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "V2-RULE-REREGISTER") {
				this.buttonOK.Text = "「バインダー」の登録";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "V2-RULE-UNREREGISTER") {
				this.buttonOK.Text = "「バインダー」の非登録";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "FAX")
            {
				this.buttonOK.Text = "ファックスの整理を中断して終了";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "V2-RULE-COLOR") {
				this.buttonOK.Text = "カラーコード設定の更新";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "OldFile") {
                this.buttonOK.Text = "選択されたファイルを保存庫へ移す";
                this.buttonBack.Text = "キャンセル";
            } else if (operation == "Instruction-Create")
            {
                this.buttonOK.Text = "「手順書」の作成";
                this.buttonBack.Text = "キャンセル";
            }
            else if (operation == "Instruction-Edit")
            {
                this.buttonOK.Text = "「手順書」の編集";
                this.buttonBack.Text = "キャンセル";
            }
            else if (operation == "Instruction-Cancel")
            {
                this.buttonOK.Text = "更新せずにこのまま終了";
                this.buttonBack.Text = "戻る";
            }
            else if (operation == "Instruction-Delete")
            {
                this.buttonOK.Text = "「手順書」を登録から取り消し";
                this.buttonBack.Text = "戻る";
            }
            else if (operation == "Instruction-Start")
            {
                this.buttonOK.Text = "「手順書」でファイルの整理";
                this.buttonBack.Text = "戻る";
            }
            else if (operation == "Instruction-DeleteData")
            {
                this.buttonOK.Text = "「手順書」を削除";
                this.buttonBack.Text = "戻る";
            }
            else if (operation == "Instruction-DeleteDataFinish")
            {
                this.buttonOK.Text = "終了";
                this.buttonBack.Text = "戻る";
            }
            else if (operation == "MailingList-Update")
            {
                this.buttonOK.Text = "「メールの宛先」を保存";
                this.buttonBack.Text = "戻る";
            }
            else if (operation == "MailingList-End")
            {
                this.buttonOK.Text = "保存せずにこのまま終了";
                this.buttonBack.Text = "戻る";
            }
            else if (operation == "FileConnect-Delete")
            {
                this.buttonOK.Text = "関連ファイルを削除";
                this.buttonBack.Text = "戻る";
            }
            else if (operation == "Display-Image")
            {
                this.buttonOK.Visible = false;
                this.buttonBack.Text = "終了";
            }
            else if (operation == "DBData-UPDATE")
            {
                this.buttonOK.Text = "データーベースの更新";
                this.buttonBack.Text = "編集に戻る";
            }
            else if (operation == "V2-RULE-TRANSFER")
            {
                // This branch and the other two that set labelTitle replace the title and message
                // the caller passed in.
                this.labelTitle.Text = "・\u3000「バインダー」に移行";
                this.labelMessage.Text = "既存のフォルダを「バインダー」に移行します。";
                this.buttonOK.Text = "「バインダー」に移行";
                this.buttonBack.Text = "キャンセル";
            }
            else if (operation == "Binder-Register")
            {
                this.buttonOK.Text = "登録";
                this.buttonBack.Text = "キャンセル";
            } else if (operation == "Backup-All")
            {
                this.labelTitle.Text = "・\u3000すべての「バインダー」のバックアップ";
                this.labelMessage.Text = "すべての登録「バインダー」の実行には時間がかかる可能性があります。";
                this.buttonOK.Text = "バックアップの実行";
                this.buttonBack.Text = "キャンセル";
            } else if (operation == "MailingList-Edited")
            {
                this.labelTitle.Text = "・\u3000送信先許可リストの編集";
                this.labelMessage.Text = "送信先許可リストが編集されています。";
                this.buttonOK.Text = "編集を無視して先に進む";
                this.buttonBack.Text = "戻る";
            }
        }

		/// <summary>
		/// labelFileName is not cleared here. For "MESSAGE", or an operation that matches no
		/// branch, it keeps the designer's "・" instead of fileName.
		/// </summary>
		public FormDF_Message(string title, string message, string operation, string fileName) {
			InitializeComponent();

            this.progressBar.Visible = false;
            this.labelTitle.Text = title;
			this.labelMessage.Text = message;
			this.buttonBack.Select();

			if (operation == "MESSAGE")
            {
				// Unlike the three-argument "MESSAGE" branch, buttonBack keeps the designer
				// caption "戻る" here.
				this.buttonOK.Visible = false;
			} else if (operation == "OVERWRITE")
            {
				this.labelFileName.Text = fileName;
				this.buttonOK.Text = "上書き保存";
				this.buttonBack.Text = "キャンセル";
			} else if (operation == "FILEDELETE")
            {
				this.buttonOK.Text = "削除";
				this.buttonBack.Text = "キャンセル";
				this.labelFileName.Text = fileName;
			} else if (operation == "MIGRATIONMOVE")
            {
				this.buttonOK.Visible = false;
				this.buttonBack.Text = "戻る";
				this.labelFileName.Text = fileName;
			} else if (operation == "MIGRATIONOVERWRITE")
            {
				this.buttonOK.Text = "上書き保存";
				this.buttonBack.Text = "キャンセル";
				this.labelFileName.Text = fileName;
			} else if (operation == "KWSET")
            {
				this.buttonOK.Visible = false;
				this.buttonBack.Text = "閉じる";
				this.labelFileName.Text = fileName;
			} else if (operation == "DELETE-FILE") {
				this.buttonOK.Text = "「ごみ箱」へ移す";
				this.buttonBack.Text = "キャンセル";
				this.labelFileName.Text = fileName;
			} else if (operation == "V2-RULE-COPY-DFCONF") {
                this.labelFileName.Text = fileName;
                this.buttonOK.Text = "新しい「バインダー」データ";
                this.buttonBack.Text = "以前のデータを残す";
            } else if (operation == "OldFile") {
                this.labelFileName.Text = fileName;
                this.buttonOK.Text = "選択されたファイルを保存庫へ移す";
                this.buttonBack.Text = "キャンセル";
            } else if (operation == "V2-KWDataDefault") {
                this.labelFileName.Text = fileName;
                this.buttonOK.Text = "既定の保存場所に設定";
                this.buttonBack.Text = "キャンセル";
            } else if (operation == "RULE-REGISTER-BROWSER") {
                this.labelFileName.Text = fileName;
                // Both buttons are hidden, so the same "NON" result applies as in the buttonless
                // three-argument mode.
                this.buttonOK.Visible = false;
                this.buttonBack.Visible = false;
            } else if (operation == "RULE-DELETE") {
                this.labelFileName.Text = fileName;
                this.buttonOK.Text = "「バインダー」の設定データを削除";
                this.buttonBack.Text = "キャンセル";
            }

            // Checked after the operation chain, so it overrides those captions for any operation.
            // It changes only Text, not Visible. For example, title "DF-NEW" with operation
            // "MESSAGE" still hides buttonOK, even though its caption becomes "新規登録".
            if (title == "DF-NEW")
            {
                this.labelTitle.Text = "・\u3000新しい「バインダー」設定";
                this.labelMessage.Text = "新しい「バインダー」の設定をします。";
                this.buttonOK.Text = "新規登録";
                this.buttonBack.Text = "キャンセル";
            }
		}

        private void DF_Button_Clicked(object sender, System.EventArgs e)
		{
            // Both buttons share this handler, so the sender tells them apart.
            Button clickButton = (Button)sender;
            // OK always records "OVERWRITE", whatever its caption is, such as "削除" or "登録".
            // Callers must therefore read "OVERWRITE" as a plain confirmation.
            if (clickButton == buttonOK) {
				this.bReturnValue = true;
                this.sReturnValue = "OVERWRITE";
			} else if (clickButton == buttonBack) {
				this.bReturnValue = false;
                this.sReturnValue = "CANCEL";
			}
            // Closes the form for either button, which ends the dialog so the caller can read the
            // two fields.
            this.Close();
		}

        /// <summary>
        /// Also used by the Shown handler of the delete and copy windows. It does not change the
        /// return fields, so a form closed this way still reports false and "NON" unless a button
        /// was clicked earlier.
        /// </summary>
        public void DF_Close_MessageDialog()
        {
            this.Close();
        }
    }
}
