/*
 * Builds a read-only window that describes the metadata stored for one file. The constructor fills
 * the file-name and folder labels from the path. When a binder folder string is given, it adds the
 * binder name from DFDataFile.DF_RuleData_GetRuleName. It then calls DF_Create_KeywordText, which
 * reads the file's record through the shared dataFile and formats fixed slots of sSQLiteDataList
 * into multiline text. sSQLiteDataList is read only after DF_SQLDataFile_ReadRecord has returned
 * true.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Shows the keywords ("[DF] キーワード・説明文・タグの表示"), the multiple-keyword table,
    /// the tag and the explanation stored for one file in its folder's database. The second
    /// argument is the binder folder; when given, the binder's name is shown as well.
    /// </summary>
    public class FormDF_KeywordDisplay : Form
    {
        /// <summary>
        /// Positions in dataFile.sSQLiteDataList, as in FormDF_KeywordEdit.
        /// </summary>
        private const int iSQLitePositionTag = 38;
        private const int iSQLitePositionExplanation = 39;
        private const int iSQLitePositionKWMTableName = 42;
        /// <summary>
        /// Each table item takes two slots, a title and then its value, so the six items occupy 43
        /// to 54, just before the set name at 55.
        /// </summary>
        private const int iSQLitePositionKWMTitle1 = 43;
        private const int iSQLitePositionKWSSetName = 55;
        /// <summary>
        /// The four set items occupy 56 to 63, with each title at an even offset from 56 and its
        /// value in the next slot.
        /// </summary>
        private const int iSQLitePositionKWSTitle1 = 56;
        private const int iKWSNum = 4;
        private const int iKWMNum = 6;
        private IContainer components = null;
        private DFDataFile dataFile = new DFDataFile();
        private Label labelTitle;
        private Label labelFileName;
        private Label labelFolderName;
        private Label labelRuleName;
        private TextBox textBoxKeyword;
        private Button buttonBack;
        public FormDF_KeywordDisplay(string fileNameFull, string ruleTopFolderNameFull)
        {
            this.InitializeComponent();
            this.labelFileName.Text = "[ ファイル名 ]  " + Path.GetFileName(fileNameFull);
            this.labelFolderName.Text = "[ 保存場所 ]  " + Path.GetDirectoryName(fileNameFull);
            this.labelRuleName.Text = "";
            // An empty string skips the binder lookup and leaves the label blank; a null argument
            // would throw here on Length.
            if (ruleTopFolderNameFull.Length > 0)
            {
                this.labelRuleName.Text = "[ バインダー ]  " + this.dataFile.DF_RuleData_GetRuleName(ruleTopFolderNameFull);
            }
            // This runs after InitializeComponent, because the text box must exist before its text
            // is assigned.
            this.textBoxKeyword.Text = this.DF_Create_KeywordText(fileNameFull);
        }
        /// <summary>
        /// One line per stored item; a file without a record shows only a note.
        /// </summary>
        public string DF_Create_KeywordText(string fileNameFull)
        {
            // When no record is read, only the note is returned and sSQLiteDataList is not
            // indexed.
            if (!this.dataFile.DF_SQLDataFile_ReadRecord(fileNameFull))
            {
                return "・　キーワードは登録されていません。";
            }
            string[] data = this.dataFile.sSQLiteDataList;
            string text = "[ キーワード・セットグループ ]  " + data[iSQLitePositionKWSSetName] + "\r\n";
            for (int i = 0; i < iKWSNum; i++)
            {
                // For example, i = 1 reads the title from data[58] and the value from data[59].
                text = text + "　・　" + data[iSQLitePositionKWSTitle1 + i * 2] + " :  " + data[iSQLitePositionKWSTitle1 + i * 2 + 1] + "\r\n";
            }
            // Lines are joined with "\r\n" because the multiline TextBox breaks lines only on that
            // pair.
            text = text + "\r\n[ キーワード・テーブル（連結） ]  " + data[iSQLitePositionKWMTableName] + "\r\n";
            for (int i = 0; i < iKWMNum; i++)
            {
                text = text + "　・　" + data[iSQLitePositionKWMTitle1 + i * 2] + " :  " + data[iSQLitePositionKWMTitle1 + i * 2 + 1] + "\r\n";
            }
            text = text + "\r\n[ タグ ]  " + data[iSQLitePositionTag] + "\r\n";
            text = text + "\r\n[ 説明文 ]\r\n" + data[iSQLitePositionExplanation] + "\r\n";
            return text;
        }
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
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
        private Label DF_CreateLabel(string name, int y, bool bold)
        {
            Label label = new Label();
            label.AutoSize = true;
            // The bold flag chooses only the weight; x stays at 12 and y alone places each label.
            label.Font = new Font("Meiryo UI", 8f, bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            label.ForeColor = Color.Navy;
            label.Location = new Point(12, y);
            label.Name = name;
            return label;
        }
        private void InitializeComponent()
        {
            this.labelTitle = this.DF_CreateLabel("labelTitle", 9, true);
            this.labelFileName = this.DF_CreateLabel("labelFileName", 34, false);
            this.labelFolderName = this.DF_CreateLabel("labelFolderName", 54, false);
            this.labelRuleName = this.DF_CreateLabel("labelRuleName", 74, false);
            this.textBoxKeyword = new TextBox();
            this.buttonBack = new Button();
            this.SuspendLayout();
            this.labelTitle.Text = "・　キーワード・説明文・タグの表示";
            // textBoxKeyword
            this.textBoxKeyword.BackColor = Color.White;
            this.textBoxKeyword.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.textBoxKeyword.ForeColor = Color.Green;
            this.textBoxKeyword.Location = new Point(15, 100);
            this.textBoxKeyword.Multiline = true;
            this.textBoxKeyword.Name = "textBoxKeyword";
            this.textBoxKeyword.ReadOnly = true;
            this.textBoxKeyword.ScrollBars = ScrollBars.Vertical;
            this.textBoxKeyword.Size = new Size(470, 330);
            this.textBoxKeyword.TabStop = false;
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(410, 440);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.Text = "閉じる";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // FormDF_KeywordDisplay
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(500, 482);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelFolderName);
            this.Controls.Add(this.labelRuleName);
            this.Controls.Add(this.textBoxKeyword);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MaximizeBox = false;
            this.Name = "FormDF_KeywordDisplay";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (Keyword Display)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
