/*
 * Edits one file's row in the binder database. The constructor takes the column names from the
 * program's INSERT text, reads the row for folder\file, caches its string values and lists the
 * editable columns in the combo box. Choosing a column shows its cached value. 更新 writes the text
 * box to that column and refreshes the cache, and 戻る closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// 「バインダー」データベース（フォルダの .DFCSVFolder\DFData.db）の１ファイル分の行を編集する
    /// （V2_FormDF_SQLite_DisplayDB から開く）。項目を選んで値を書き換え、「更新」で書き込む。
    /// 一度でも書き込むと sEditCheck が "EDIT" になり、呼び出し側は一覧を読み直す。
    /// </summary>
    public class V2_FormDF_SQLite_DBEdit : Form
    {
        private IContainer components = null;
        public string sEditCheck = "";
        private string sFolderNameFull = "";
        private string sFileName = "";
        // Column names of FileInfo after ID, in table order (from the program's INSERT text); the
        // string values of the row are read into dataFile.sSQLiteDataList at index + 1.
        private string[] sColumnName = new string[0];
        /// <summary>
        /// Cached string values, indexed like sColumnName. Slot 0 is never filled, and values
        /// change only through this form's own updates.
        /// </summary>
        private string[] sColumnValue = new string[0];
        private const int iFirstEditableColumn = 3;   // KWSetName: FolderName and FileName stay as they are
        private const int iStringColumnNum = 68;      // ID .. KWS6; the date columns after it are numbers
        private DFDataFile dataFile = new DFDataFile();
        private Label labelDescription;
        private Label labelRuleName;
        private Label labelFileName;
        private Label labelColumn;
        private ComboBox comboBoxColumn;
        private Label labelValue;
        private TextBox textBoxValue;
        private Label labelMessage;
        private Button buttonUpdate;
        private Button buttonBack;

        public V2_FormDF_SQLite_DBEdit(string ruleName, string folderNameFull, string fileName)
        {
            this.InitializeComponent();
            this.sFolderNameFull = folderNameFull;
            this.sFileName = fileName;
            this.labelRuleName.Text = "[バインダー名] : " + ruleName;
            this.labelFileName.Text = "[ファイル名] : " + folderNameFull + @"\" + fileName;
            this.labelMessage.Text = "";

            string sInsert = dataFile.DF_SQLDataFile_CreateInsertText();
            // Takes the text between the first '(' and the first ')' and splits it on commas; e.g.
            // "(A, B)" gives "A" and " B", which are trimmed below.
            int iStart = sInsert.IndexOf('(') + 1;
            string[] sNames = sInsert.Substring(iStart, sInsert.IndexOf(')') - iStart).Split(',');
            // Both arrays have 68 slots, so index i means the same column in names, values and
            // sSQLiteDataList. Combo item k is column k + 3, so the list holds columns 3..67,
            // which is 65 items.
            sColumnName = new string[iStringColumnNum];
            sColumnValue = new string[iStringColumnNum];
            // If the read fails, every value stays empty and the update button is turned off
            // below, so nothing can be written for a file without a row.
            bool bRead = dataFile.DF_SQLDataFile_ReadRecord(folderNameFull + @"\" + fileName);
            for (int i = 1; i < iStringColumnNum; i++)
            {
                sColumnName[i] = sNames[i - 1].Trim();
                sColumnValue[i] = bRead ? dataFile.sSQLiteDataList[i] : "";
                if (i >= iFirstEditableColumn)
                {
                    this.comboBoxColumn.Items.Add(sColumnName[i]);
                }
            }
            if (!bRead)
            {
                this.labelMessage.Text = "・　ファイルのデータが見つかりません。";
                this.buttonUpdate.Enabled = false;
            }
            if (this.comboBoxColumn.Items.Count > 0)
            {
                // Selecting the first item fires DF_ComboBox_SelectedIndexChanged, which fills the
                // text box, so this must come after the values are loaded.
                this.comboBoxColumn.SelectedIndex = 0;
            }
        }

        private void DF_ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.labelMessage.Text = "";
            // Maps the combo position back to the column index; e.g. position 0 reads
            // sColumnValue[3].
            this.textBoxValue.Text = sColumnValue[this.comboBoxColumn.SelectedIndex + iFirstEditableColumn];
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonUpdate)
            {
                int iColumn = this.comboBoxColumn.SelectedIndex + iFirstEditableColumn;
                // With no item selected, SelectedIndex is -1, which gives column 2, so nothing is
                // written.
                if (iColumn < iFirstEditableColumn)
                {
                    return;
                }
                dataFile.DF_SQLDataFile_UpdateARecord("", sFolderNameFull, sFileName, sColumnName[iColumn], this.textBoxValue.Text);
                // The cache keeps the text with single quotes removed, so reselecting the column
                // shows it that way.
                sColumnValue[iColumn] = this.textBoxValue.Text.Replace("\'", "");
                // Set on every update, even when the text is unchanged.
                this.sEditCheck = "EDIT";
                this.labelMessage.Text = "・　" + sColumnName[iColumn] + " を更新しました。";
            }
            else if (button == this.buttonBack)
            {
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
            this.labelRuleName = new Label();
            this.labelFileName = new Label();
            this.labelColumn = new Label();
            this.comboBoxColumn = new ComboBox();
            this.labelValue = new Label();
            this.textBoxValue = new TextBox();
            this.labelMessage = new Label();
            this.buttonUpdate = new Button();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelDescription
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new Font("Meiryo UI", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelDescription.ForeColor = Color.Navy;
            this.labelDescription.Location = new Point(12, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.TabIndex = 10;
            this.labelDescription.Text = "・　「バインダー」データベースの編集";
            // labelRuleName
            this.labelRuleName.AutoSize = true;
            this.labelRuleName.Location = new Point(24, 36);
            this.labelRuleName.Name = "labelRuleName";
            this.labelRuleName.TabIndex = 11;
            // labelFileName
            this.labelFileName.AutoSize = true;
            this.labelFileName.ForeColor = Color.Green;
            this.labelFileName.Location = new Point(24, 56);
            this.labelFileName.MaximumSize = new Size(520, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.TabIndex = 12;
            // labelColumn
            this.labelColumn.AutoSize = true;
            this.labelColumn.Location = new Point(24, 92);
            this.labelColumn.Name = "labelColumn";
            this.labelColumn.TabIndex = 13;
            this.labelColumn.Text = "項目";
            // comboBoxColumn
            this.comboBoxColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxColumn.Location = new Point(90, 89);
            this.comboBoxColumn.Name = "comboBoxColumn";
            this.comboBoxColumn.Size = new Size(220, 21);
            this.comboBoxColumn.TabIndex = 1;
            this.comboBoxColumn.SelectedIndexChanged += new EventHandler(this.DF_ComboBox_SelectedIndexChanged);
            // labelValue
            this.labelValue.AutoSize = true;
            this.labelValue.Location = new Point(24, 122);
            this.labelValue.Name = "labelValue";
            this.labelValue.TabIndex = 14;
            this.labelValue.Text = "値";
            // textBoxValue
            this.textBoxValue.ImeMode = ImeMode.Hiragana;
            this.textBoxValue.Location = new Point(90, 119);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new Size(458, 21);
            this.textBoxValue.TabIndex = 2;
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Green;
            this.labelMessage.Location = new Point(12, 152);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 15;
            // buttonUpdate
            this.buttonUpdate.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonUpdate.FlatStyle = FlatStyle.Popup;
            this.buttonUpdate.ForeColor = Color.Black;
            this.buttonUpdate.Location = new Point(362, 176);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new Size(100, 30);
            this.buttonUpdate.TabIndex = 3;
            this.buttonUpdate.Text = "更新";
            this.buttonUpdate.UseVisualStyleBackColor = false;
            this.buttonUpdate.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(473, 176);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V2_FormDF_SQLite_DBEdit
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(560, 218);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelRuleName);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelColumn);
            this.Controls.Add(this.comboBoxColumn);
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V2_FormDF_SQLite_DBEdit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (SQL_DBEdit)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
