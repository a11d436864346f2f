/*
 * A Windows Forms dialog where the user chooses whether a password is required and, if so, types
 * it twice. The constructor loads the current password and sets the instruction text and initial
 * state. The checkbox handler switches between no-password and password modes through
 * DF_PasswordState, which also resets sNewPassword and inputCheck. The OK button runs
 * DF_Write_Password, which validates and encrypts the entry. Callers then read the public fields
 * sNewPassword, sPasswordUpdated and sCloseCheck.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
	public class FormDF_PasswordEdit : Form
	{
		/// <summary>
		/// With operation "PASSWORD-KW" the current password comes from the top folder's config
		/// file. Otherwise it comes from decrypting passwordProtected, and an empty value means no
		/// password.
		/// </summary>
		public FormDF_PasswordEdit(string operation, string ruleTopFolderNameFull, string passwordProtected)
		{
			InitializeComponent();
			sOperationPassword = operation;
			var readIni_TopFolder = new ReadIni_TopFolder();
			// If DFConfigKW.dfc is absent, the current password is treated as empty.
			if (operation == "PASSWORD-KW")
			{
				var text = ruleTopFolderNameFull + "\\DFConfigKW.dfc";
				if (File.Exists(text))
				{
					var s = dataFile.DF_Read_PasswordKW(ruleTopFolderNameFull);
					sPasswordCurrent = readIni_TopFolder.DecryptString(s);
					sNewPassword = sPasswordCurrent;
				}
				else
				{
					sPasswordCurrent = "";
					sNewPassword = sPasswordCurrent;
				}
			}
			else if (passwordProtected.Length > 0)
			{
				sPasswordCurrent = readIni_TopFolder.DecryptString(passwordProtected);
				sNewPassword = sPasswordCurrent;
			}
			else
			{
				sPasswordCurrent = "";
			}

			// "PASSWORD-RULE" and unlisted operations keep the label text set in
			// InitializeComponent.
			if (operation == "PASSWORD-SYSTEM")
			{
				labelDirection.Text = "「バインダー」管理をする際に、パスワードを要求するかどうかを指定します。";
			}
			else if (operation == "PASSWORD-KEYWORD")
			{
				labelDirection.Text = "キーワード編集をする際に、パスワードを要求するかどうかを指定します。";
			}
			else if (!(operation == "PASSWORD-RULE"))
			{
				if (operation == "PASSWORD-SYSTEM-NEW")
				{
					labelDirection.Text = "「バインダー」の設定変更をする際に、パスワードを要求するかどうかを指定します。";
					passwordProtected = "";
				}
				else if (operation == "PASSWORD-KW")
				{
					labelDirection.Text = "キーワードの設定変更をする際に、パスワードを要求するかどうかを指定します。";
					passwordProtected = "";
				}
			}

			sRuleTopFolderNameFull = ruleTopFolderNameFull;
			textBoxPassword1.PasswordChar = '*';
			textBoxPassword2.PasswordChar = '*';
			// With a current password, both boxes are prefilled and sNewPassword stays that
			// plaintext. Without one, DF_PasswordState replaces sNewPassword with the encrypted
			// "Not Protected" marker.
			if (sPasswordCurrent.Length > 0)
			{
				DF_PasswordState("PASSWORD-YES");
				sPasswordState = "YES";
				sCheckPasswordDisplay = "NO";
				textBoxPassword1.Text = sPasswordCurrent;
				textBoxPassword2.Text = sPasswordCurrent;
			}
			else
			{
				DF_PasswordState("PASSWORD-NO");
				sPasswordState = "NO";
				sCheckPasswordDisplay = "NO";
			}

			checkBoxPasswordDisplay.Checked = false;
		}

		/// <summary>
		/// Only tests whether passwordProtected is non-empty and not "NEW". Nothing is decrypted,
		/// so sPasswordCurrent stays "", and the YES state starts with empty boxes and an empty
		/// sNewPassword.
		/// </summary>
		public FormDF_PasswordEdit(string passwordProtected)
		{
			InitializeComponent();
			sOperation = passwordProtected;
			if (passwordProtected.Length > 0 && passwordProtected != "NEW")
			{
				DF_PasswordState("PASSWORD-YES");
				sPasswordState = "YES";
				sCheckPasswordDisplay = "NO";
			}
			else
			{
				DF_PasswordState("PASSWORD-NO");
				sPasswordState = "NO";
				sCheckPasswordDisplay = "NO";
			}

			checkBoxPasswordDisplay.Checked = false;
			textBoxPassword1.PasswordChar = '*';
			textBoxPassword2.PasswordChar = '*';
		}

		/// <summary>
		/// Back records "NONE" and closes without validating. OK records "CLOSE" and closes only
		/// when DF_Write_Password leaves inputCheck at "OK". In no-password mode DF_PasswordState
		/// has already set "OK", so OK closes at once.
		/// </summary>
		private void DF_Button_Clickeed(object sender, EventArgs e)
		{
			var button = (Button)sender;
			labelErrorMessage.Text = "";
			if (button == buttonBack)
			{
				sCloseCheck = "NONE";
				Close();
				return;
			}

			if (button != buttonOK)
			{
				return;
			}

			sCloseCheck = "CLOSE";
			labelErrorMessage.Text = "";
			DF_Write_Password();
			if (inputCheck == "OK")
			{
				Close();
			}
		}

		/// <summary>
		/// The NO and YES boxes act as a pair: either click sets the state from that box's new
		/// checked value. The display box toggles masking, where '\0' shows plain text.
		/// </summary>
		private void DF_CheckBox_Clicked(object sender, EventArgs e)
		{
			var checkBox = (CheckBox)sender;
			labelErrorMessage.Text = "";
			if (checkBox == checkBoxPasswordNO)
			{
				if (checkBoxPasswordNO.Checked)
				{
					DF_PasswordState("PASSWORD-NO");
					sPasswordState = "NO";
				}
				else
				{
					DF_PasswordState("PASSWORD-YES");
					sPasswordState = "YES";
				}
			}
			else if (checkBox == checkBoxPasswordYES)
			{
				if (checkBoxPasswordYES.Checked)
				{
					DF_PasswordState("PASSWORD-YES");
					sPasswordState = "YES";
				}
				else
				{
					DF_PasswordState("PASSWORD-NO");
					sPasswordState = "NO";
				}
			}
			else
			{
				if (checkBox != checkBoxPasswordDisplay)
				{
					return;
				}

				if (checkBoxPasswordDisplay.Checked)
				{
					textBoxPassword1.PasswordChar = '\0';
					textBoxPassword2.PasswordChar = '\0';
					return;
				}

				textBoxPassword1.PasswordChar = '*';
				textBoxPassword2.PasswordChar = '*';
			}
		}

		/// <summary>
		/// NO disables input and stores the encrypted "Not Protected" marker as the result, with
		/// inputCheck "OK". Any other state enables input, restores sNewPassword to the current
		/// password and sets inputCheck "NONE", so OK must validate.
		/// </summary>
		private void DF_PasswordState(string state)
		{
			if (state == "PASSWORD-NO")
			{
				checkBoxPasswordNO.Checked = true;
				checkBoxPasswordYES.Checked = false;
				checkBoxPasswordDisplay.Enabled = false;
				textBoxPassword1.Enabled = false;
				textBoxPassword2.Enabled = false;
				sPasswordState = "NO";
				var readIni_TopFolder = new ReadIni_TopFolder();
				sNewPassword = readIni_TopFolder.EncryptString("Not Protected");
				sPasswordUpdated = "UPDATED";
				inputCheck = "OK";
				return;
			}

			checkBoxPasswordNO.Checked = false;
			checkBoxPasswordYES.Checked = true;
			checkBoxPasswordDisplay.Enabled = true;
			textBoxPassword1.Enabled = true;
			textBoxPassword2.Enabled = true;
			sPasswordState = "YES";
			sNewPassword = sPasswordCurrent;
			sPasswordUpdated = "UPDATED";
			inputCheck = "NONE";
		}

		/// <summary>
		/// Does nothing in NO mode. Two equal, non-empty entries are encrypted into sNewPassword
		/// and the form closes. A mismatch clears both boxes, and a missing entry only shows a
		/// message; both leave inputCheck "NONE".
		/// </summary>
		public void DF_Write_Password()
		{
			var readIni_TopFolder = new ReadIni_TopFolder();
			if (sPasswordState != "YES")
			{
				return;
			}

			if (textBoxPassword1.Text.Length > 0 && textBoxPassword2.Text.Length > 0)
			{
				if (textBoxPassword1.Text == textBoxPassword2.Text)
				{
					sNewPassword = readIni_TopFolder.EncryptString(textBoxPassword1.Text);
					inputCheck = "OK";
					sPasswordUpdated = "UPDATED";
					Close();
					return;
				}

				inputCheck = "NONE";
				labelErrorMessage.Text = "・　パスワードが一致しません。";
				textBoxPassword1.Text = "";
				textBoxPassword2.Text = "";
				return;
			}

			inputCheck = "NONE";
			labelErrorMessage.Text = "パスワードが入力されていません。";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Both buttons share DF_Button_Clickeed and all three checkboxes share
		/// DF_CheckBox_Clicked, so the handlers tell controls apart by reference.
		/// </summary>
		private void InitializeComponent()
		{
			var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormDF_PasswordEdit));
			buttonBack = new Button();
			buttonOK = new Button();
			pictureBoxDF = new PictureBox();
			pictureBoxDFLogo = new PictureBox();
			checkBoxPasswordNO = new CheckBox();
			checkBoxPasswordYES = new CheckBox();
			textBoxPassword1 = new TextBox();
			textBoxPassword2 = new TextBox();
			checkBoxPasswordDisplay = new CheckBox();
			labelDirection = new Label();
			labelPasswordNew1 = new Label();
			labelPasswordNew2 = new Label();
			buttonTitle = new Button();
			labelErrorMessage = new Label();
			((System.ComponentModel.ISupportInitialize)pictureBoxDF).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBoxDFLogo).BeginInit();
			SuspendLayout();
			buttonBack.BackColor = Color.FromArgb(224, 224, 224);
			buttonBack.Cursor = Cursors.Hand;
			buttonBack.FlatStyle = FlatStyle.Popup;
			buttonBack.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			buttonBack.ForeColor = Color.Black;
			buttonBack.Location = new Point(535, 283);
			buttonBack.Name = "buttonBack";
			buttonBack.Size = new Size(75, 29);
			buttonBack.TabIndex = 143;
			buttonBack.Text = "戻る";
			buttonBack.UseVisualStyleBackColor = false;
			buttonBack.Click += DF_Button_Clickeed;
			buttonOK.BackColor = Color.FromArgb(235, 255, 255);
			buttonOK.Cursor = Cursors.Hand;
			buttonOK.FlatStyle = FlatStyle.Popup;
			buttonOK.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			buttonOK.ForeColor = Color.Black;
			buttonOK.Location = new Point(391, 283);
			buttonOK.Name = "buttonOK";
			buttonOK.Size = new Size(138, 29);
			buttonOK.TabIndex = 144;
			buttonOK.Text = "パスワードの設定";
			buttonOK.UseVisualStyleBackColor = false;
			buttonOK.Click += DF_Button_Clickeed;
			pictureBoxDF.BorderStyle = BorderStyle.FixedSingle;
			pictureBoxDF.Image = (Image)componentResourceManager.GetObject("pictureBoxDF.Image");
			pictureBoxDF.Location = new Point(12, 286);
			pictureBoxDF.Name = "pictureBoxDF";
			pictureBoxDF.Size = new Size(26, 26);
			pictureBoxDF.TabIndex = 142;
			pictureBoxDF.TabStop = false;
			pictureBoxDFLogo.Image = Properties.Resources.DF_Logo_2;
			pictureBoxDFLogo.Location = new Point(486, 6);
			pictureBoxDFLogo.Name = "pictureBoxDFLogo";
			pictureBoxDFLogo.Size = new Size(124, 38);
			pictureBoxDFLogo.TabIndex = 145;
			pictureBoxDFLogo.TabStop = false;
			checkBoxPasswordNO.AutoSize = true;
			checkBoxPasswordNO.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			checkBoxPasswordNO.ForeColor = Color.FromArgb(60, 60, 60);
			checkBoxPasswordNO.Location = new Point(24, 98);
			checkBoxPasswordNO.Name = "checkBoxPasswordNO";
			checkBoxPasswordNO.Size = new Size(124, 18);
			checkBoxPasswordNO.TabIndex = 146;
			checkBoxPasswordNO.Text = "パスワードを要求しない";
			checkBoxPasswordNO.UseVisualStyleBackColor = true;
			checkBoxPasswordNO.Click += DF_CheckBox_Clicked;
			checkBoxPasswordYES.AutoSize = true;
			checkBoxPasswordYES.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			checkBoxPasswordYES.ForeColor = Color.FromArgb(60, 60, 60);
			checkBoxPasswordYES.Location = new Point(24, 124);
			checkBoxPasswordYES.Name = "checkBoxPasswordYES";
			checkBoxPasswordYES.Size = new Size(115, 18);
			checkBoxPasswordYES.TabIndex = 147;
			checkBoxPasswordYES.Text = "パスワードを要求する";
			checkBoxPasswordYES.UseVisualStyleBackColor = true;
			checkBoxPasswordYES.Click += DF_CheckBox_Clicked;
			textBoxPassword1.Font = new Font("MS UI Gothic", 10f, FontStyle.Regular, GraphicsUnit.Point, 128);
			textBoxPassword1.ForeColor = Color.Navy;
			textBoxPassword1.Location = new Point(197, 178);
			textBoxPassword1.Name = "textBoxPassword1";
			textBoxPassword1.Size = new Size(246, 21);
			textBoxPassword1.TabIndex = 148;
			textBoxPassword2.Font = new Font("MS UI Gothic", 10f, FontStyle.Regular, GraphicsUnit.Point, 128);
			textBoxPassword2.ForeColor = Color.Navy;
			textBoxPassword2.Location = new Point(197, 206);
			textBoxPassword2.Name = "textBoxPassword2";
			textBoxPassword2.Size = new Size(246, 21);
			textBoxPassword2.TabIndex = 149;
			checkBoxPasswordDisplay.AutoSize = true;
			checkBoxPasswordDisplay.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			checkBoxPasswordDisplay.ForeColor = Color.FromArgb(60, 60, 60);
			checkBoxPasswordDisplay.Location = new Point(197, 244);
			checkBoxPasswordDisplay.Name = "checkBoxPasswordDisplay";
			checkBoxPasswordDisplay.Size = new Size(115, 18);
			checkBoxPasswordDisplay.TabIndex = 150;
			checkBoxPasswordDisplay.Text = "パスワードを表示する";
			checkBoxPasswordDisplay.UseVisualStyleBackColor = true;
			checkBoxPasswordDisplay.Click += DF_CheckBox_Clicked;
			labelDirection.AutoSize = true;
			labelDirection.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, 128);
			labelDirection.ForeColor = Color.Navy;
			labelDirection.Location = new Point(21, 65);
			labelDirection.Name = "labelDirection";
			labelDirection.Size = new Size(337, 14);
			labelDirection.TabIndex = 151;
			labelDirection.Text = "「バインダー」を変更する際に、パスワードを要求するかどうかを指定します。";
			labelPasswordNew1.AutoSize = true;
			labelPasswordNew1.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			labelPasswordNew1.ForeColor = Color.FromArgb(60, 60, 60);
			labelPasswordNew1.Location = new Point(114, 180);
			labelPasswordNew1.Name = "labelPasswordNew1";
			labelPasswordNew1.Size = new Size(77, 14);
			labelPasswordNew1.TabIndex = 152;
			labelPasswordNew1.Text = "新しいパスワード";
			labelPasswordNew1.TextAlign = ContentAlignment.MiddleRight;
			labelPasswordNew2.AutoSize = true;
			labelPasswordNew2.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			labelPasswordNew2.ForeColor = Color.FromArgb(60, 60, 60);
			labelPasswordNew2.Location = new Point(70, 208);
			labelPasswordNew2.Name = "labelPasswordNew2";
			labelPasswordNew2.Size = new Size(121, 14);
			labelPasswordNew2.TabIndex = 153;
			labelPasswordNew2.Text = "新しいパスワード（確認）";
			labelPasswordNew2.TextAlign = ContentAlignment.MiddleRight;
			buttonTitle.BackColor = Color.FromArgb(192, 192, 255);
			buttonTitle.Font = new Font("Meiryo UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 128);
			buttonTitle.ForeColor = Color.White;
			buttonTitle.Location = new Point(2, 2);
			buttonTitle.Name = "buttonTitle";
			buttonTitle.Padding = new Padding(5);
			buttonTitle.Size = new Size(218, 33);
			buttonTitle.TabIndex = 154;
			buttonTitle.Text = "パスワード設定";
			buttonTitle.UseVisualStyleBackColor = false;
			labelErrorMessage.AutoSize = true;
			labelErrorMessage.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			labelErrorMessage.ForeColor = Color.Navy;
			labelErrorMessage.Location = new Point(44, 290);
			labelErrorMessage.Name = "labelErrorMessage";
			labelErrorMessage.Size = new Size(13, 14);
			labelErrorMessage.TabIndex = 155;
			labelErrorMessage.Text = "・";
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.White;
			ClientSize = new Size(622, 324);
			Controls.Add(labelErrorMessage);
			Controls.Add(buttonTitle);
			Controls.Add(labelPasswordNew2);
			Controls.Add(labelPasswordNew1);
			Controls.Add(labelDirection);
			Controls.Add(checkBoxPasswordDisplay);
			Controls.Add(textBoxPassword2);
			Controls.Add(textBoxPassword1);
			Controls.Add(checkBoxPasswordYES);
			Controls.Add(checkBoxPasswordNO);
			Controls.Add(pictureBoxDFLogo);
			Controls.Add(buttonBack);
			Controls.Add(buttonOK);
			Controls.Add(pictureBoxDF);
			Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			MaximizeBox = false;
			Name = "FormDF_PasswordEdit";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "インテリジェント・バインダー  (PasswordEdit)";
			((System.ComponentModel.ISupportInitialize)pictureBoxDF).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBoxDFLogo).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private System.ComponentModel.IContainer components;

		private Button buttonBack;

		private Button buttonOK;

		private PictureBox pictureBoxDF;

		private PictureBox pictureBoxDFLogo;

		private CheckBox checkBoxPasswordNO;

		private CheckBox checkBoxPasswordYES;

		private TextBox textBoxPassword1;

		private TextBox textBoxPassword2;

		private CheckBox checkBoxPasswordDisplay;

		private Label labelDirection;

		private Label labelPasswordNew1;

		private Label labelPasswordNew2;

		private Button buttonTitle;

		private Label labelErrorMessage;

		private DFDataFile dataFile = new DFDataFile();

		private string sCheckPasswordDisplay = "NO";

		private string sRuleTopFolderNameFull = "";

		private string sPassword = "";

		private string sPasswordState = "NO";

		private string sOperation = "NONE";

		/// <summary>
		/// The encrypted result the caller reads after closing, except where it still holds the
		/// unencrypted current password.
		/// </summary>
		public string sNewPassword = "";

		/// <summary>
		/// Plaintext after decryption.
		/// </summary>
		public string sPasswordCurrent = "";

		/// <summary>
		/// "CLOSE" after OK, "NONE" after Back or closing the window.
		/// </summary>
		public string sCloseCheck = "NONE";

		public string sPasswordUpdated = "NONE";

		private string sOperationPassword = "PASSWORD-SYSTEM";

		/// <summary>
		/// "OK" lets the OK button close the dialog.
		/// </summary>
		private string inputCheck = "NONE";
	}
}
