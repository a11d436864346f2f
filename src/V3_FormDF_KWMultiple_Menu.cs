/*
 * A small modal menu of four stacked buttons. Each click closes the dialog, and three of them
 * record a choice in sMenuSelect for the caller to read afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Row menu of V3_FormDF_KWMultiple_Edit. sMenuSelect is "Edit", "Select" or "Delete" after the
    /// matching button, and stays "" after Back or the window frame.
    /// </summary>
    public class V3_FormDF_KWMultiple_Menu : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Read by the caller after the dialog closes. It stays "" unless Edit, Select or Delete
        /// was clicked.
        /// </summary>
        public string sMenuSelect = "";
        private Button buttonEdit;
        private Button buttonSelect;
        private Button buttonDelete;
        private Button buttonBack;
        private Label labelTitle;
        public V3_FormDF_KWMultiple_Menu()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Back matches none of the branches, so it reaches Close with sMenuSelect unchanged.
        /// </summary>
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonEdit)
            {
                this.sMenuSelect = "Edit";
            }
            else if (button == this.buttonSelect)
            {
                this.sMenuSelect = "Select";
            }
            else if (button == this.buttonDelete)
            {
                this.sMenuSelect = "Delete";
            }
            // Closes on every button, so each click ends the menu after at most one choice.
            this.Close();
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
        /// Every button is 200 wide at x 15; only y changes. The first three sit 36 apart (35, 71,
        /// 107), 30 high with a 6-pixel gap, and Back sits lower at 155 to set it apart.
        /// </summary>
        private Button DF_CreateButton(string name, string text, int y, Color backColor)
        {
            Button button = new Button();
            button.BackColor = backColor;
            button.FlatStyle = FlatStyle.Popup;
            button.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            button.ForeColor = Color.Black;
            button.Location = new Point(15, y);
            button.Name = name;
            button.Size = new Size(200, 30);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            button.Click += new EventHandler(this.DF_Button_Clicked);
            return button;
        }
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.buttonEdit = this.DF_CreateButton("buttonEdit", "キーワードの編集", 35, Color.FromArgb(235, 255, 255));
            this.buttonSelect = this.DF_CreateButton("buttonSelect", "行の選択", 71, Color.FromArgb(235, 255, 255));
            this.buttonDelete = this.DF_CreateButton("buttonDelete", "行の削除", 107, Color.FromArgb(235, 255, 255));
            this.buttonBack = this.DF_CreateButton("buttonBack", "戻る", 155, Color.FromArgb(234, 234, 234));
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "・ 操作を選択してください。";
            // V3_FormDF_KWMultiple_Menu
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(230, 198);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "V3_FormDF_KWMultiple_Menu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
