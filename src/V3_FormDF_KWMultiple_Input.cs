/*
 * A modal dialog that shows six column captions and six keyword values, both copied in from the
 * caller's text boxes. On OK it copies the six edited boxes back into kwArray. The caller reads
 * response and kwArray after the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Edits the six keywords of one row of a keyword table (連結). The column names come from the
    /// six column-name boxes of V3_FormDF_KWMultiple_Edit, the current values from the row's six
    /// cells. OK answers response "OK" and the six entries in kwArray; Back and the window frame
    /// leave response "".
    /// </summary>
    public class V3_FormDF_KWMultiple_Input : Form
    {
        private const int iColumnNumMax = 6;
        private IContainer components = null;
        public string response = "";
        /// <summary>
        /// Starts as six empty strings, so a caller reading it after Back gets "" in every slot.
        /// </summary>
        public string[] kwArray = new string[] { "", "", "", "", "", "" };
        private Button buttonOK;
        private Button buttonBack;
        private Label labelTitle;
        private Label labelTableName;
        /// <summary>
        /// Both arrays start with six null slots, and InitializeComponent fills them. That is why
        /// it must run before the constructor writes to them.
        /// </summary>
        private Label[] labelColumn = new Label[iColumnNumMax];
        private TextBox[] textBoxKW = new TextBox[iColumnNumMax];
        /// <summary>
        /// columnName must hold at least six text boxes, because indexes 0 to 5 are read. kw1 to
        /// kw6 are read in order into rows 1 to 6.
        /// </summary>
        public V3_FormDF_KWMultiple_Input(string tableName, TextBox[] columnName, TextBox kw1, TextBox kw2, TextBox kw3, TextBox kw4, TextBox kw5, TextBox kw6)
        {
            this.InitializeComponent();
            this.labelTableName.Text = tableName;
            TextBox[] kw = { kw1, kw2, kw3, kw4, kw5, kw6 };
            for (int i = 0; i < iColumnNumMax; i++)
            {
                this.labelColumn[i].Text = columnName[i].Text;
                this.textBoxKW[i].Text = kw[i].Text;
            }
        }
        /// <summary>
        /// OK and Back share this handler. Any button other than OK only closes, leaving response
        /// and kwArray as they were.
        /// </summary>
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                for (int i = 0; i < iColumnNumMax; i++)
                {
                    this.kwArray[i] = this.textBoxKW[i].Text;
                }
                // Set only after all six boxes are copied, so "OK" always comes with a full
                // kwArray.
                this.response = "OK";
            }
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
        private void InitializeComponent()
        {
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.labelTitle = new Label();
            this.labelTableName = new Label();
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "・ キーワードを入力してください。";
            // labelTableName
            this.labelTableName.AutoSize = true;
            this.labelTableName.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.labelTableName.ForeColor = Color.Green;
            this.labelTableName.Location = new Point(24, 32);
            this.labelTableName.Name = "labelTableName";
            this.labelTableName.Text = "・";
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelTableName);
            // labelColumn, textBoxKW
            for (int i = 0; i < iColumnNumMax; i++)
            {
                this.labelColumn[i] = new Label();
                this.labelColumn[i].Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
                this.labelColumn[i].ForeColor = Color.Navy;
                this.labelColumn[i].Location = new Point(24, 62 + i * 30);
                this.labelColumn[i].Name = "labelColumn" + (i + 1);
                this.labelColumn[i].Size = new Size(120, 21);
                this.textBoxKW[i] = new TextBox();
                this.textBoxKW[i].Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
                this.textBoxKW[i].ForeColor = Color.Black;
                this.textBoxKW[i].ImeMode = ImeMode.Hiragana;
                this.textBoxKW[i].Location = new Point(150, 60 + i * 30);
                this.textBoxKW[i].Name = "textBoxKW" + (i + 1);
                this.textBoxKW[i].Size = new Size(200, 21);
                this.textBoxKW[i].TabIndex = i;
                this.Controls.Add(this.labelColumn[i]);
                this.Controls.Add(this.textBoxKW[i]);
            }
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(194, 250);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 30);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(275, 250);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 7;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V3_FormDF_KWMultiple_Input
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(365, 292);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MaximizeBox = false;
            this.Name = "V3_FormDF_KWMultiple_Input";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
