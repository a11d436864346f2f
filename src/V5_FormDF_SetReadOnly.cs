/*
 * Asks whether files in the given folder should be made read-only or released, and hands the
 * choice back in public fields for the caller to apply. Read-only is preselected. OK turns the
 * radio state into the attribute and sets bStatus true. 戻る, or closing from the title bar, leaves
 * bStatus false and sAttribute empty.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// フォルダ内のファイルを読み取り専用にするか、解除するかを選ぶ。属性の設定は呼び出し側
    /// （DFDataFile.DF_SetFolder_ReadOnly）が行い、閉じた後に bStatus と sAttribute
    /// （"ReadOnly" または "Normal"）を読む。
    /// </summary>
    public class V5_FormDF_SetReadOnly : Form
    {
        private IContainer components = null;
        public bool bStatus = false;
        public string sAttribute = "";
        private Label labelDescription;
        private Label labelFolder;
        private RadioButton radioButtonReadOnly;
        private RadioButton radioButtonNormal;
        private Button buttonOK;
        private Button buttonBack;

        public V5_FormDF_SetReadOnly(string folderNameFull)
        {
            this.InitializeComponent();
            this.labelFolder.Text = "・　" + folderNameFull;
        }

        /// <summary>
        /// Both buttons share this handler; 戻る sets bStatus false explicitly even though it starts
        /// false.
        /// </summary>
        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                // Because the two radio buttons share one container, exactly one is checked, so
                // anything other than read-only counts as "Normal".
                this.sAttribute = this.radioButtonReadOnly.Checked ? "ReadOnly" : "Normal";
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
            this.labelFolder = new Label();
            this.radioButtonReadOnly = new RadioButton();
            this.radioButtonNormal = new RadioButton();
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelDescription
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new Font("Meiryo UI", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelDescription.ForeColor = Color.Navy;
            this.labelDescription.Location = new Point(12, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.TabIndex = 10;
            this.labelDescription.Text = "・フォルダ内のファイルを読み取り専用 / 解除";
            // labelFolder
            this.labelFolder.AutoSize = true;
            this.labelFolder.ForeColor = Color.Green;
            this.labelFolder.Location = new Point(24, 36);
            this.labelFolder.MaximumSize = new Size(420, 0);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.TabIndex = 11;
            // radioButtonReadOnly
            this.radioButtonReadOnly.AutoSize = true;
            this.radioButtonReadOnly.Checked = true;
            this.radioButtonReadOnly.Location = new Point(36, 70);
            this.radioButtonReadOnly.Name = "radioButtonReadOnly";
            this.radioButtonReadOnly.TabIndex = 1;
            this.radioButtonReadOnly.TabStop = true;
            this.radioButtonReadOnly.Text = "ファイルを読み取り専用にする";
            // radioButtonNormal
            this.radioButtonNormal.AutoSize = true;
            this.radioButtonNormal.Location = new Point(36, 96);
            this.radioButtonNormal.Name = "radioButtonNormal";
            this.radioButtonNormal.TabIndex = 2;
            this.radioButtonNormal.Text = "読み取り専用を解除する";
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(262, 130);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(100, 30);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "設定";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(373, 130);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V5_FormDF_SetReadOnly
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 172);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.radioButtonReadOnly);
            this.Controls.Add(this.radioButtonNormal);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V5_FormDF_SetReadOnly";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
