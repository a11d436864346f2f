/*
 * Reads a whole number typed into a text box. OK and Enter go through one handler, which parses
 * the text, stores the result in lIndex, sets check and closes the form. Back clears check and
 * closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Dialog that asks for a position in a list ("(選択した項目) 指定した位置に移動"). After it
    /// closes, the caller reads check and lIndex (1-based). check stays false when the dialog is
    /// left by Back or by the window frame.
    /// </summary>
    public class FormDF_NewNumberInput : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Defaults to false, and only a successful parse sets it to true.
        /// </summary>
        public bool check;
        /// <summary>
        /// Keeps 0 until a parse succeeds. No range is enforced here, so 0 or -3 is passed to the
        /// caller exactly as entered.
        /// </summary>
        public long lIndex = 0;
        private Button buttonOK;
        private Button buttonBack;
        private Label labelTitle;
        private TextBox textBoxNumber;
        public FormDF_NewNumberInput()
        {
            this.InitializeComponent();
        }
        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                // Anything but a whole number leaves the dialog open with check unchanged.
                long number;
                // Trim lets " 12 " parse as 12, and a leading sign is accepted, while "1.5", "abc"
                // or an empty box fail.
                if (long.TryParse(this.textBoxNumber.Text.Trim(), out number))
                {
                    this.lIndex = number;
                    this.check = true;
                    this.Close();
                }
            }
            else if (button == this.buttonBack)
            {
                this.check = false;
                this.Close();
            }
        }
        private void DF_EnterKey_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the OK path, so the same parse rule decides whether the dialog
                // closes.
                this.DF_Button_Clicked(this.buttonOK, new System.EventArgs());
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
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.labelTitle = new Label();
            this.textBoxNumber = new TextBox();
            this.SuspendLayout();
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(197, 76);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(278, 76);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 3;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "・ 移動先の番号を入力してください。";
            // textBoxNumber
            this.textBoxNumber.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.textBoxNumber.ForeColor = Color.Black;
            this.textBoxNumber.ImeMode = ImeMode.Disable;
            this.textBoxNumber.Location = new Point(15, 35);
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Size = new Size(100, 21);
            this.textBoxNumber.TabIndex = 1;
            this.textBoxNumber.KeyDown += new KeyEventHandler(this.DF_EnterKey_Down);
            // FormDF_NewNumberInput
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(365, 114);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.textBoxNumber);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MaximizeBox = false;
            this.Name = "FormDF_NewNumberInput";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
