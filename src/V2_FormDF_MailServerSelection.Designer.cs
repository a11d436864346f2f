using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable 414, 649
#pragma warning disable 109

namespace DF_FileSearch
{
	public class V2_FormDF_MailServerSelection : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button buttonTitle;

		private System.Windows.Forms.PictureBox pictureBoxDFLogo;

		private System.Windows.Forms.PictureBox pictureBoxDF;

		private System.Windows.Forms.Button buttonBack;

		private System.Windows.Forms.CheckBox checkBoxOutlook;

		private System.Windows.Forms.CheckBox checkBoxSMTP;

		private System.Windows.Forms.Button buttonNext;

		private System.Windows.Forms.CheckBox checkBoxProtection;

		private System.Windows.Forms.GroupBox groupBoxServerSelection;

		public string sSelection = "OUTLOOK";

		public bool bAddressSelection = true;

		private bool bNextClicked = false;

		public V2_FormDF_MailServerSelection()
		{
			this.InitializeComponent();
			this.buttonBack.Select();
			this.checkBoxOutlook.Checked = true;
			this.checkBoxSMTP.Checked = false;
			this.sSelection = "OUTLOOK";
			this.checkBoxSMTP.Enabled = false;
			this.bAddressSelection = true;
			this.checkBoxProtection.Checked = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(DF_Form_Closing);
		}

		private void DF_CheckBox_Clicked(object sender, System.EventArgs e)
		{
			System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;
			if (checkBox == this.checkBoxOutlook)
			{
				this.checkBoxOutlook.Checked = true;
				this.checkBoxSMTP.Checked = false;
				this.sSelection = "OUTLOOK";
			}
			else if (checkBox == this.checkBoxSMTP)
			{
				this.checkBoxOutlook.Checked = false;
				this.checkBoxSMTP.Checked = true;
				this.sSelection = "SMTP";
			}
			else if (checkBox == this.checkBoxProtection)
			{
				if (this.checkBoxProtection.Checked)
				{
					this.bAddressSelection = true;
				}
				else if (!this.checkBoxProtection.Checked)
				{
					this.bAddressSelection = false;
				}
			}
		}

		private void DF_Button_Clicked(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
			if (button == this.buttonNext)
			{
				this.bNextClicked = true;
				base.Close();
			}
			else if (button == this.buttonBack)
			{
				this.sSelection = "BACK";
				base.Close();
			}
		}

		private void DF_Form_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (!this.bNextClicked)
			{
				this.sSelection = "BACK";
			}
			this.bNextClicked = false;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DF_FileSearch.V2_FormDF_MailServerSelection));
			this.buttonTitle = new System.Windows.Forms.Button();
			this.pictureBoxDFLogo = new System.Windows.Forms.PictureBox();
			this.pictureBoxDF = new System.Windows.Forms.PictureBox();
			this.buttonBack = new System.Windows.Forms.Button();
			this.checkBoxOutlook = new System.Windows.Forms.CheckBox();
			this.checkBoxSMTP = new System.Windows.Forms.CheckBox();
			this.buttonNext = new System.Windows.Forms.Button();
			this.checkBoxProtection = new System.Windows.Forms.CheckBox();
			this.groupBoxServerSelection = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
			this.groupBoxServerSelection.SuspendLayout();
			base.SuspendLayout();
			this.buttonTitle.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.buttonTitle.Font = new System.Drawing.Font("Meiryo UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.buttonTitle.ForeColor = System.Drawing.Color.White;
			this.buttonTitle.Location = new System.Drawing.Point(2, 2);
			this.buttonTitle.Name = "buttonTitle";
			this.buttonTitle.Padding = new System.Windows.Forms.Padding(5);
			this.buttonTitle.Size = new System.Drawing.Size(306, 33);
			this.buttonTitle.TabIndex = 104;
			this.buttonTitle.Text = "添付ファイルをメールで送信";
			this.buttonTitle.UseVisualStyleBackColor = false;
			this.pictureBoxDFLogo.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.pictureBoxDFLogo.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
			this.pictureBoxDFLogo.Location = new System.Drawing.Point(498, 6);
			this.pictureBoxDFLogo.Name = "pictureBoxDFLogo";
			this.pictureBoxDFLogo.Size = new System.Drawing.Size(124, 38);
			this.pictureBoxDFLogo.TabIndex = 106;
			this.pictureBoxDFLogo.TabStop = false;
			this.pictureBoxDF.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxDF.Enabled = false;
			this.pictureBoxDF.Image = (System.Drawing.Image)resources.GetObject("pictureBoxDF.Image");
			this.pictureBoxDF.Location = new System.Drawing.Point(12, 192);
			this.pictureBoxDF.Name = "pictureBoxDF";
			this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
			this.pictureBoxDF.TabIndex = 117;
			this.pictureBoxDF.TabStop = false;
			this.buttonBack.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.buttonBack.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.buttonBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBack.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.buttonBack.ForeColor = System.Drawing.Color.Black;
			this.buttonBack.Location = new System.Drawing.Point(547, 189);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(75, 29);
			this.buttonBack.TabIndex = 118;
			this.buttonBack.Text = "戻る";
			this.buttonBack.UseVisualStyleBackColor = false;
			this.buttonBack.Click += new System.EventHandler(DF_Button_Clicked);
			this.checkBoxOutlook.AutoSize = true;
			this.checkBoxOutlook.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.checkBoxOutlook.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
			this.checkBoxOutlook.Location = new System.Drawing.Point(34, 29);
			this.checkBoxOutlook.Name = "checkBoxOutlook";
			this.checkBoxOutlook.Size = new System.Drawing.Size(103, 18);
			this.checkBoxOutlook.TabIndex = 119;
			this.checkBoxOutlook.Text = "Outlook で送信";
			this.checkBoxOutlook.UseVisualStyleBackColor = true;
			this.checkBoxOutlook.Click += new System.EventHandler(DF_CheckBox_Clicked);
			this.checkBoxSMTP.AutoSize = true;
			this.checkBoxSMTP.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.checkBoxSMTP.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
			this.checkBoxSMTP.Location = new System.Drawing.Point(34, 73);
			this.checkBoxSMTP.Name = "checkBoxSMTP";
			this.checkBoxSMTP.Size = new System.Drawing.Size(127, 18);
			this.checkBoxSMTP.TabIndex = 120;
			this.checkBoxSMTP.Text = "SMTP サーバーで送信";
			this.checkBoxSMTP.UseVisualStyleBackColor = true;
			this.checkBoxSMTP.Click += new System.EventHandler(DF_CheckBox_Clicked);
			this.buttonNext.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.buttonNext.BackColor = System.Drawing.Color.FromArgb(235, 255, 255);
			this.buttonNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonNext.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.buttonNext.ForeColor = System.Drawing.Color.Black;
			this.buttonNext.Location = new System.Drawing.Point(409, 189);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(132, 29);
			this.buttonNext.TabIndex = 121;
			this.buttonNext.Text = "次へ";
			this.buttonNext.UseVisualStyleBackColor = false;
			this.buttonNext.Click += new System.EventHandler(DF_Button_Clicked);
			this.checkBoxProtection.AutoSize = true;
			this.checkBoxProtection.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.checkBoxProtection.ForeColor = System.Drawing.Color.Black;
			this.checkBoxProtection.Location = new System.Drawing.Point(409, 152);
			this.checkBoxProtection.Name = "checkBoxProtection";
			this.checkBoxProtection.Size = new System.Drawing.Size(203, 18);
			this.checkBoxProtection.TabIndex = 122;
			this.checkBoxProtection.Text = "誤送信防止のため宛先の再入力が必要";
			this.checkBoxProtection.UseVisualStyleBackColor = true;
			this.checkBoxProtection.Click += new System.EventHandler(DF_CheckBox_Clicked);
			this.groupBoxServerSelection.Controls.Add(this.checkBoxSMTP);
			this.groupBoxServerSelection.Controls.Add(this.checkBoxOutlook);
			this.groupBoxServerSelection.Location = new System.Drawing.Point(56, 55);
			this.groupBoxServerSelection.Name = "groupBoxServerSelection";
			this.groupBoxServerSelection.Size = new System.Drawing.Size(252, 115);
			this.groupBoxServerSelection.TabIndex = 123;
			this.groupBoxServerSelection.TabStop = false;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(634, 230);
			base.Controls.Add(this.checkBoxProtection);
			base.Controls.Add(this.buttonNext);
			base.Controls.Add(this.buttonBack);
			base.Controls.Add(this.pictureBoxDF);
			base.Controls.Add(this.pictureBoxDFLogo);
			base.Controls.Add(this.buttonTitle);
			base.Controls.Add(this.groupBoxServerSelection);
			base.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "V2_FormDF_MailServerSelection";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "インテリジェント・バインダー  (MailServerSelection)";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDFLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
			this.groupBoxServerSelection.ResumeLayout(false);
			this.groupBoxServerSelection.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
