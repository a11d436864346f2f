using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable 109

namespace DF_FileSearch
{
	public class V2_FormDF_MailSend_Warning : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox pictureBox2;

		private System.Windows.Forms.Button buttonSend;

		private System.Windows.Forms.Button buttonStop;

		private System.Windows.Forms.PictureBox pictureBoxDF;

		private System.Windows.Forms.TextBox textBoxMailingAddress;

		private System.Windows.Forms.Label labelMessage;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label labelDescription;

		public bool bSendCheck;

		public V2_FormDF_MailSend_Warning(string address)
		{
			this.InitializeComponent();
			this.buttonStop.Select();
			this.labelDescription.Text = "・　宛先の確認です。";
			this.textBoxMailingAddress.Text = address;
		}

		private void DF_ButtonClicked(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;
			if (button == this.buttonSend)
			{
				this.bSendCheck = true;
			}
			else if (button == this.buttonStop)
			{
				this.bSendCheck = false;
			}
			base.Close();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DF_FileSearch.V2_FormDF_MailSend_Warning));
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.buttonSend = new System.Windows.Forms.Button();
			this.buttonStop = new System.Windows.Forms.Button();
			this.pictureBoxDF = new System.Windows.Forms.PictureBox();
			this.textBoxMailingAddress = new System.Windows.Forms.TextBox();
			this.labelMessage = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labelDescription = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).BeginInit();
			base.SuspendLayout();
			this.pictureBox2.Image = global::DF_FileSearch.Properties.Resources.DF_Logo_2;
			this.pictureBox2.Location = new System.Drawing.Point(556, 6);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(124, 38);
			this.pictureBox2.TabIndex = 146;
			this.pictureBox2.TabStop = false;
			this.buttonSend.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.buttonSend.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.buttonSend.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonSend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonSend.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.buttonSend.ForeColor = System.Drawing.Color.Black;
			this.buttonSend.Location = new System.Drawing.Point(556, 77);
			this.buttonSend.Name = "buttonSend";
			this.buttonSend.Size = new System.Drawing.Size(104, 26);
			this.buttonSend.TabIndex = 149;
			this.buttonSend.Text = "このまま送信";
			this.buttonSend.UseVisualStyleBackColor = false;
			this.buttonSend.Click += new System.EventHandler(DF_ButtonClicked);
			this.buttonStop.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.buttonStop.BackColor = System.Drawing.Color.FromArgb(235, 255, 255);
			this.buttonStop.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonStop.Font = new System.Drawing.Font("Meiryo UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.buttonStop.ForeColor = System.Drawing.Color.Black;
			this.buttonStop.Location = new System.Drawing.Point(455, 306);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(205, 55);
			this.buttonStop.TabIndex = 148;
			this.buttonStop.Text = "送信中止";
			this.buttonStop.UseVisualStyleBackColor = false;
			this.buttonStop.Click += new System.EventHandler(DF_ButtonClicked);
			this.pictureBoxDF.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.pictureBoxDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxDF.Enabled = false;
			this.pictureBoxDF.Image = (System.Drawing.Image)resources.GetObject("pictureBoxDF.Image");
			this.pictureBoxDF.Location = new System.Drawing.Point(12, 335);
			this.pictureBoxDF.Name = "pictureBoxDF";
			this.pictureBoxDF.Size = new System.Drawing.Size(26, 26);
			this.pictureBoxDF.TabIndex = 147;
			this.pictureBoxDF.TabStop = false;
			this.textBoxMailingAddress.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.textBoxMailingAddress.ForeColor = System.Drawing.Color.Black;
			this.textBoxMailingAddress.Location = new System.Drawing.Point(27, 112);
			this.textBoxMailingAddress.Multiline = true;
			this.textBoxMailingAddress.Name = "textBoxMailingAddress";
			this.textBoxMailingAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxMailingAddress.Size = new System.Drawing.Size(633, 188);
			this.textBoxMailingAddress.TabIndex = 150;
			this.labelMessage.AutoSize = true;
			this.labelMessage.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.labelMessage.ForeColor = System.Drawing.Color.Navy;
			this.labelMessage.Location = new System.Drawing.Point(25, 54);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(222, 14);
			this.labelMessage.TabIndex = 178;
			this.labelMessage.Text = "・　宛先に下記の外部アドレスが含まれています。";
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(25, 77);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(247, 14);
			this.label1.TabIndex = 179;
			this.label1.Text = "・　「添付ファイル送信許諾リスト」に含まれていません。";
			this.labelDescription.AutoSize = true;
			this.labelDescription.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.labelDescription.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.labelDescription.ForeColor = System.Drawing.Color.Green;
			this.labelDescription.Location = new System.Drawing.Point(9, 11);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new System.Windows.Forms.Padding(5);
			this.labelDescription.Size = new System.Drawing.Size(30, 24);
			this.labelDescription.TabIndex = 334;
			this.labelDescription.Text = "・　";
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(692, 373);
			base.Controls.Add(this.labelDescription);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.labelMessage);
			base.Controls.Add(this.textBoxMailingAddress);
			base.Controls.Add(this.buttonSend);
			base.Controls.Add(this.buttonStop);
			base.Controls.Add(this.pictureBoxDF);
			base.Controls.Add(this.pictureBox2);
			base.Font = new System.Drawing.Font("Meiryo UI", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "V2_FormDF_MailSend_Warning";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "インテリジェント・バインダー  (MailSend-Warning)";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDF)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
