/*
 * Shows one file's stored index record as read-only text beside its thumbnail, and writes keyword,
 * colour and explanation changes straight back to storage. Receive_FileData_FromOutsideClass fills
 * the text and the fields holding the path, binder, keyword set and colour. The button handler and
 * DF_KW_Edit read those fields to open the colour or keyword dialog and pass each change to
 * dataFile. After every write, DF_Set_Updated sets sReturn and asks dataFile to send the record
 * again, so the text is rebuilt from what was stored rather than from what was typed.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Shows one file's index data ("付加情報の表示") and lets its keywords, explanation and colour
    /// be changed. The callers create it with ("Display", file name) and then fill it through
    /// DFDataFile.Send_FileInformationToIndexEditor, which calls Receive_FileData_FromOutsideClass.
    /// Keywords are picked in V5_FormDF_KWSet_Select from the keyword sets of the user's keyword
    /// data folder; each change is written to the file's folder database at once.
    /// </summary>
    public class V5_FormDF_IndexEdit : Form
    {
        /// <summary>
        /// Columns per row of the keyword component table: column 2 holds the set name and columns
        /// 3 to 22 hold its 20 keywords (3 + 19 = 22, the last of 23).
        /// </summary>
        private const int iKWComponentTableEntryNum = 23;
        /// <summary>
        /// Row capacity of the buffer handed to the table read.
        /// </summary>
        private const int iKWTableEntryNumMax = 2000;
        private const int iKWNamePosition = 2;
        private const int iKWComponentItemNum = 20;
        /// <summary>
        /// Side of the square thumbnail box in pixels; Zoom mode fits the picture inside it without
        /// distortion.
        /// </summary>
        private const int iPictureSize = 170;
        private IContainer components = null;
        /// <summary>
        /// One DFDataFile per form, used for every read and write here; DF_KW_Edit also reads
        /// results the table read leaves on it (iKWComponentTableNum, sKWComponentTable).
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();
        private string sOperation = "";
        /// <summary>
        /// Filled by Receive_FileData_FromOutsideClass; until then these fields are empty and the
        /// edit buttons would work on empty paths, so callers send the record before showing the
        /// form.
        /// </summary>
        public string sFileNameFull = "";
        public string sBinderURL = "";
        public string sRuleName = "";
        public string sKWSetName = "";
        /// <summary>
        /// Four entries, one per keyword-set column, kept in step with sKW index by index.
        /// </summary>
        public string[] sKWTitle = new string[] { "", "", "", "" };
        public string[] sKW = new string[] { "", "", "", "" };
        public string sColor = "";
        /// <summary>
        /// "UPDATED" once anything was written.
        /// </summary>
        public string sReturn = "NONE";
        private Label labelTitle;
        private Label labelMessage;
        private PictureBox pictureBoxThumb;
        private TextBox textBoxIndex;
        private TextBox textBoxExplanation;
        private Button buttonKWEdit;
        private Button buttonColorEdit;
        private Button buttonExplanationEdit;
        private Button buttonBack;
        /// <summary>
        /// The file name is used only for the title line; the record itself arrives later through
        /// Receive_FileData_FromOutsideClass.
        /// </summary>
        public V5_FormDF_IndexEdit(string operation, string fileName)
        {
            this.InitializeComponent();
            this.sOperation = operation;
            this.labelTitle.Text = "・　付加情報の表示・編集　：　" + fileName;
            this.labelMessage.Text = "";
        }
        /// <summary>
        /// Receives the record read by DFDataFile.Send_FileInformationToIndexEditor.
        /// kw1..kw4 with kwt1..kwt4 are the keyword-set keywords and titles, kw5..kw10 the six
        /// keywords of the multiple-keyword table. The sender passes the photo's PictureDate as
        /// pictureDate and the storing date and time (MigrationDate, MigrationTime) as
        /// migrationDate and migrationTime; ruleName is the binder's name in its .dfconf, empty
        /// when that has none or binderURL is not the binder's own folder: the binder folder
        /// holding the file then names it.
        /// </summary>
        public void Receive_FileData_FromOutsideClass(string fileName, string folderName, string ruleName,
            string kw1, string kw2, string kw3, string kw4, string colorNo, string keyInput, string loginUserName,
            string pcName, string pictureDate, string pictureTime, string cameraMaker, string cameraModel,
            string tag, string migrationDate, string migrationTime, string explanation,
            string creationDateTime, string migrationDateTime, string fileSize, string kwSetName,
            string thumbnailNameFull, string binderURL,
            string kwt1, string kwt2, string kwt3, string kwt4,
            string kw5, string kw6, string kw7, string kw8, string kw9, string kw10)
        {
            // Joined with a single backslash, e.g. folder "C:\a" and file "b.jpg" give
            // "C:\a\b.jpg"; the writes later take the folder back with Path.GetDirectoryName.
            this.sFileNameFull = folderName + "\\" + fileName;
            this.sBinderURL = binderURL;
            this.sRuleName = ruleName;
            this.sKWSetName = kwSetName;
            this.sKWTitle = new string[] { kwt1, kwt2, kwt3, kwt4 };
            this.sKW = new string[] { kw1, kw2, kw3, kw4 };
            this.sColor = colorNo;
            // Called before the text is built because the colour-code line below is described
            // through this same dataFile with the same binderURL.
            this.dataFile.DF_Color_ReadRuleTopIniFile(binderURL);

            // The binder line uses ruleName when given, otherwise the last segment of the folder
            // DF_RuleData_CheckBelongToRule returns, e.g. "D:\Binders\Site" shows as "Site".
            string text = "[ ファイル名 ]  " + fileName + "\r\n"
                + "[ 保存場所 ]  " + folderName + "\r\n"
                + "[ バインダー ]  " + (ruleName.Length > 0 ? ruleName : Path.GetFileName(this.dataFile.DF_RuleData_CheckBelongToRule(folderName))) + "\r\n"
                + "[ サイズ ]  " + fileSize + "\r\n"
                + "[ 作成日時 ]  " + creationDateTime + "\r\n"
                + "[ 更新日時 ]  " + migrationDateTime + "\r\n"
                + "[ 整理日 ]  " + migrationDate + "  " + this.dataFile.DF_Reformat_MigrationTime(migrationTime) + "\r\n"
                + "[ 撮影日時 ]  " + pictureDate + "  " + pictureTime + "\r\n"
                + "[ カメラ ]  " + cameraMaker + "  " + cameraModel + "\r\n"
                + "[ ユーザー / PC ]  " + loginUserName + " / " + pcName + "\r\n"
                + "[ 入力 ]  " + keyInput + "\r\n"
                + "[ カラーコード ]  " + this.dataFile.DF_Color_GetDescription(colorNo) + "\r\n"
                + "[ タグ ]  " + tag + "\r\n\r\n"
                + "[ キーワード・セットグループ ]  " + kwSetName + "\r\n";
            // One line per keyword column in the form "title :  keyword", with empty titles or
            // keywords left blank.
            for (int i = 0; i < 4; i++)
            {
                text = text + "　・　" + this.sKWTitle[i] + " :  " + this.sKW[i] + "\r\n";
            }
            // The six combined keywords share one line, two spaces apart; empty ones only add
            // spaces.
            text = text + "[ キーワード（連結） ]  " + kw5 + "  " + kw6 + "  " + kw7 + "  " + kw8 + "  " + kw9 + "  " + kw10 + "\r\n";
            this.textBoxIndex.Text = text;
            this.textBoxExplanation.Text = explanation;

            // A missing thumbnail leaves the box unchanged, and the empty catch ignores read or
            // decode failures, so the record still shows without a picture.
            if (File.Exists(thumbnailNameFull))
            {
                try
                {
                    FileStream fs = new FileStream(thumbnailNameFull, FileMode.Open, FileAccess.Read);
                    this.pictureBoxThumb.Image = Image.FromStream(fs);
                    fs.Close();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Shared by all four buttons through DF_CreateButton and dispatched by reference; the
        /// message is cleared first so an earlier success notice does not linger.
        /// </summary>
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            this.labelMessage.Text = "";
            if (button == this.buttonBack)
            {
                this.Close();
            }
            else if (button == this.buttonKWEdit)
            {
                this.DF_KW_Edit();
            }
            else if (button == this.buttonColorEdit)
            {
                // The colour editor gets the binder name, binder URL, file and current colour;
                // nothing is written unless it reports "UPDATED".
                V2_FormDF_Color_Editor colorEditor = new V2_FormDF_Color_Editor("SELECTION", this.sRuleName, this.sBinderURL, this.sFileNameFull, this.sColor);
                colorEditor.ShowDialog();
                if (colorEditor.sReturn == "UPDATED")
                {
                    // The chosen colour is trimmed before it is kept and stored in the "Color"
                    // column of the file's record in its own folder.
                    this.sColor = colorEditor.sColorCurrent.Trim();
                    this.dataFile.DF_SQLDataFile_UpdateARecord("", Path.GetDirectoryName(this.sFileNameFull), this.sFileNameFull, "Color", this.sColor);
                    this.DF_Set_Updated();
                }
            }
            else if (button == this.buttonExplanationEdit)
            {
                // The text box content is stored as it stands, even when empty or unchanged, so
                // each click writes and reports an update.
                this.dataFile.DF_SQLDataFile_UpdateARecord("", Path.GetDirectoryName(this.sFileNameFull), this.sFileNameFull, "Explanation", this.textBoxExplanation.Text);
                this.DF_Set_Updated();
            }
        }
        /// <summary>
        /// Offers the keyword sets (component table of the user's keyword data folder) in
        /// V5_FormDF_KWSet_Select and stores the chosen set names as titles and the chosen
        /// keywords on the file. An unpicked column keeps "・" in the dialog and is stored empty.
        /// </summary>
        public void DF_KW_Edit()
        {
            // The buffer is passed to the read, but the next lines take the row count and rows
            // from dataFile, replacing this array.
            string[,] sKWComponentTable = new string[iKWTableEntryNumMax, iKWComponentTableEntryNum];
            this.dataFile.DF_KWTable_ReadWrite("COMPONENT", "READ", iKWComponentTableEntryNum, sKWComponentTable, this.dataFile.DF_UserSystemFolder_Get());
            // Only the first kwSetNum rows are used; with zero sets every array below is empty and
            // the dialog gets no sets.
            int kwSetNum = this.dataFile.iKWComponentTableNum;
            sKWComponentTable = this.dataFile.sKWComponentTable;
            string[] kwSetName = new string[kwSetNum];
            // Transposed so kw[k][i] is keyword k of set i, because the dialog takes 20 column
            // arrays; row i's columns 3 to 22 become kw[0][i] through kw[19][i].
            string[][] kw = new string[iKWComponentItemNum][];
            for (int k = 0; k < iKWComponentItemNum; k++)
            {
                kw[k] = new string[kwSetNum];
            }
            for (int i = 0; i < kwSetNum; i++)
            {
                kwSetName[i] = sKWComponentTable[i, iKWNamePosition];
                for (int k = 0; k < iKWComponentItemNum; k++)
                {
                    kw[k][i] = sKWComponentTable[i, 3 + k].Trim();
                }
            }
            V5_FormDF_KWSet_Select kwSetSelect = new V5_FormDF_KWSet_Select();
            kwSetSelect.Receive_KWData_FromOutsideClass(this.sRuleName, this.sBinderURL, kwSetNum, kwSetName,
                kw[0], kw[1], kw[2], kw[3], kw[4], kw[5], kw[6], kw[7], kw[8], kw[9],
                kw[10], kw[11], kw[12], kw[13], kw[14], kw[15], kw[16], kw[17], kw[18], kw[19]);
            kwSetSelect.ShowDialog();
            // A cancelled dialog leaves bStatus false, and nothing is written.
            if (kwSetSelect.bStatus)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Titles are copied for all four columns, even where no keyword was picked.
                    this.sKWTitle[i] = kwSetSelect.sKWSetNameTable[i];
                    this.sKW[i] = (kwSetSelect.sKWSelected[i] == "・") ? "" : kwSetSelect.sKWSelected[i];
                }
                // The keyword-set name stays the one received with the record; only titles and
                // keywords change.
                this.dataFile.DF_KW_UpdateSQLite(this.sFileNameFull, this.sKWSetName,
                    this.sKWTitle[0], this.sKWTitle[1], this.sKWTitle[2], this.sKWTitle[3],
                    this.sKW[0], this.sKW[1], this.sKW[2], this.sKW[3]);
                this.DF_Set_Updated();
            }
        }
        /// <summary>
        /// Both write paths end here; the notice is set after the reload so it reflects the
        /// refreshed record.
        /// </summary>
        private void DF_Set_Updated()
        {
            this.sReturn = "UPDATED";
            // The record is read again, so the text shows what was stored.
            this.dataFile.Send_FileInformationToIndexEditor(this, this.sFileNameFull, "", this.sBinderURL);
            this.labelMessage.Text = "・　付加情報が更新されました。";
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
        /// All four buttons are built here with the same font, a 30-pixel height and the shared
        /// click handler.
        /// </summary>
        private Button DF_CreateButton(string name, string text, int x, int y, int width, Color backColor)
        {
            Button button = new Button();
            button.BackColor = backColor;
            button.FlatStyle = FlatStyle.Popup;
            button.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            button.ForeColor = Color.Black;
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(width, 30);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            button.Click += new EventHandler(this.DF_Button_Clicked);
            return button;
        }
        /// <summary>
        /// The three edit buttons sit at y 200, 236 and 272: 30 pixels high with 6-pixel gaps,
        /// starting just below the 170-pixel thumbnail that begins at y 30. The index box is
        /// read-only, while the explanation box is editable and opens in Hiragana input mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelMessage = new Label();
            this.pictureBoxThumb = new PictureBox();
            this.textBoxIndex = new TextBox();
            this.textBoxExplanation = new TextBox();
            this.buttonKWEdit = this.DF_CreateButton("buttonKWEdit", "キーワードの編集", 15, 200, 170, Color.FromArgb(235, 255, 255));
            this.buttonColorEdit = this.DF_CreateButton("buttonColorEdit", "カラーコードの編集", 15, 236, 170, Color.FromArgb(235, 255, 255));
            this.buttonExplanationEdit = this.DF_CreateButton("buttonExplanationEdit", "説明文の更新", 15, 272, 170, Color.FromArgb(235, 255, 255));
            this.buttonBack = this.DF_CreateButton("buttonBack", "戻る", 595, 500, 75, Color.FromArgb(234, 234, 234));
            ((ISupportInitialize)this.pictureBoxThumb).BeginInit();
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            // pictureBoxThumb
            this.pictureBoxThumb.Location = new Point(15, 30);
            this.pictureBoxThumb.Name = "pictureBoxThumb";
            this.pictureBoxThumb.Size = new Size(iPictureSize, iPictureSize);
            this.pictureBoxThumb.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxThumb.TabStop = false;
            // textBoxIndex
            this.textBoxIndex.BackColor = Color.White;
            this.textBoxIndex.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.textBoxIndex.ForeColor = Color.Green;
            this.textBoxIndex.Location = new Point(200, 30);
            this.textBoxIndex.Multiline = true;
            this.textBoxIndex.Name = "textBoxIndex";
            this.textBoxIndex.ReadOnly = true;
            this.textBoxIndex.ScrollBars = ScrollBars.Vertical;
            this.textBoxIndex.Size = new Size(470, 340);
            this.textBoxIndex.TabStop = false;
            // textBoxExplanation
            this.textBoxExplanation.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.textBoxExplanation.ForeColor = Color.Black;
            this.textBoxExplanation.ImeMode = ImeMode.Hiragana;
            this.textBoxExplanation.Location = new Point(200, 380);
            this.textBoxExplanation.Multiline = true;
            this.textBoxExplanation.Name = "textBoxExplanation";
            this.textBoxExplanation.ScrollBars = ScrollBars.Vertical;
            this.textBoxExplanation.Size = new Size(470, 110);
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(15, 508);
            this.labelMessage.Name = "labelMessage";
            // V5_FormDF_IndexEdit
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(685, 542);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.pictureBoxThumb);
            this.Controls.Add(this.textBoxIndex);
            this.Controls.Add(this.textBoxExplanation);
            this.Controls.Add(this.buttonKWEdit);
            this.Controls.Add(this.buttonColorEdit);
            this.Controls.Add(this.buttonExplanationEdit);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MaximizeBox = false;
            this.Name = "V5_FormDF_IndexEdit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー  (Index Edit)";
            ((ISupportInitialize)this.pictureBoxThumb).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
