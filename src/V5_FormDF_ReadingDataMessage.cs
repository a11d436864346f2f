/*
 * Shows a fixed two-line wait notice that has no control box, stays topmost and is kept out of the
 * taskbar, so the user has nothing to click while data loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Wait message shown without a button while many thumbnails are read. The caller opens it
    /// with Show() before its long loop and closes it with Close() afterwards.
    /// </summary>
    public class V5_FormDF_ReadingDataMessage : Form
    {
        private IContainer components = null;
        private Label labelTitle;
        private Label labelMessage;
        public V5_FormDF_ReadingDataMessage()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Both texts are set only here; nothing changes them while the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelMessage = new Label();
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 14);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "・　データを読み込んでいます・・・";
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.labelMessage.ForeColor = Color.Black;
            this.labelMessage.Location = new Point(24, 44);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 2;
            this.labelMessage.Text = "写真の枚数が多いため、時間がかかる場合があります。しばらくお待ちください。";
            // V5_FormDF_ReadingDataMessage
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(440, 80);
            this.ControlBox = false;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelMessage);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "V5_FormDF_ReadingDataMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
