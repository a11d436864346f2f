/*
 * Both constructors store their arguments and fill the labels through DF_SetInitialValues, which
 * for "Single" preloads the current explanation from the file's record. The update button copies
 * the box into sExplanationText, writes through DF_UpdateExplanation and closes. The back button
 * closes without writing, so sExplanationText keeps its initial value. Each read goes through
 * DF_SQLDataFile_ReadRecord, which fills the shared DFDataFile's sSQLiteDataList before that list
 * is indexed.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Explanation (説明文) editor. "Single" shows the file's explanation and replaces it. With a
    /// list of files, "Multiple" adds the text to each file's explanation after a blank line. With
    /// one file, "Multiple" only asks for the text: the caller reads sExplanationText and adds it
    /// to its selection itself.
    /// </summary>
    public class FormDF_CSVEdit2 : Form
    {
        private IContainer components = null;
        public string sExplanationText = "";
        /// <summary>
        /// Private copy of the Explanation slot in DFDataFile.sSQLiteDataList; it must match that
        /// list's layout, or the wrong column is shown and appended to.
        /// </summary>
        private const int iSQLitePositionExplanation = 39;
        private string[] sFileNames;
        /// <summary>
        /// Only the first iFileNum entries of sFileNames are processed, even if the array is
        /// longer.
        /// </summary>
        private int iFileNum = 0;
        private string sOperation = "";
        private string sBinderURL = "";
        /// <summary>
        /// Set only by the array constructor; without it, "Multiple" writes nothing and leaves the
        /// text to the caller.
        /// </summary>
        private bool bFileList = false;
        /// <summary>
        /// ReadRecord fills this instance's sSQLiteDataList, so every read here depends on the call
        /// just before it.
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();
        private Label labelTitle;
        private Label labelFileName;
        private TextBox textBoxExplanation;
        private Button buttonOK;
        private Button buttonBack;

        public FormDF_CSVEdit2(string fileNameFull, string operation, string binderURL)
        {
            this.InitializeComponent();
            // The single file is wrapped in a one-element array with count 1, so later code can
            // use index [0] in every case.
            DF_SetInitialValues(new string[] { fileNameFull }, 1, operation, binderURL);
        }

        public FormDF_CSVEdit2(string[] fileNamesFull, int fileNum, string operation, string binderURL)
        {
            this.InitializeComponent();
            // Must be set before DF_SetInitialValues, because the file-count label depends on it.
            this.bFileList = true;
            DF_SetInitialValues(fileNamesFull, fileNum, operation, binderURL);
        }

        private void DF_SetInitialValues(string[] fileNamesFull, int fileNum, string operation, string binderURL)
        {
            this.sFileNames = fileNamesFull;
            this.iFileNum = fileNum;
            this.sOperation = operation;
            this.sBinderURL = binderURL;
            if (operation == "Single")
            {
                this.labelTitle.Text = "・　説明文の編集";
                this.labelFileName.Text = "・　" + Path.GetFileName(fileNamesFull[0]);
                if (dataFile.DF_SQLDataFile_ReadRecord(fileNamesFull[0]))
                {
                    // The null guard keeps the text box from receiving a null slot.
                    this.textBoxExplanation.Text = dataFile.sSQLiteDataList[iSQLitePositionExplanation] ?? "";
                }
            }
            else
            {
                this.labelTitle.Text = "・　選択されたファイルに追加する説明文を入力してください。";
                this.labelFileName.Text = bFileList ? "・　選択されたファイル：" + fileNum.ToString() + " 件" : "";
            }
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                // Stored before any write, so the caller can read the text even when this form
                // writes nothing.
                this.sExplanationText = this.textBoxExplanation.Text;
                DF_UpdateExplanation();
                this.Close();
            }
            else if (button == this.buttonBack)
            {
                this.Close();
            }
        }

        private void DF_UpdateExplanation()
        {
            if (this.sOperation == "Single")
            {
                string sFile = this.sFileNames[0];
                // "Single" replaces the whole explanation instead of appending.
                dataFile.DF_SQLDataFile_UpdateARecord("", Path.GetDirectoryName(sFile), sFile, "Explanation", this.sExplanationText);
            }
            else if (this.bFileList)
            {
                // Files without a record in their folder's database are passed over.
                for (int i = 0; i < this.iFileNum; i++)
                {
                    string sFile = this.sFileNames[i];
                    // Null entries and files without a record are skipped.
                    if (sFile != null && dataFile.DF_SQLDataFile_ReadRecord(sFile))
                    {
                        string sExplanation = dataFile.sSQLiteDataList[iSQLitePositionExplanation] ?? "";
                        if (sExplanation.Length > 0)
                        {
                            // An existing "A" plus new "B" gives "A\r\n\r\nB"; an empty
                            // explanation takes "B" alone, with no leading blank line.
                            sExplanation = sExplanation + "\r\n\r\n" + this.sExplanationText;
                        }
                        else
                        {
                            sExplanation = this.sExplanationText;
                        }
                        dataFile.DF_SQLDataFile_UpdateARecord("", Path.GetDirectoryName(sFile), sFile, "Explanation", sExplanation);
                    }
                }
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
            this.labelTitle = new Label();
            this.labelFileName = new Label();
            this.textBoxExplanation = new TextBox();
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.TabIndex = 10;
            this.labelTitle.Text = "・　説明文の編集";
            // labelFileName
            this.labelFileName.AutoSize = true;
            this.labelFileName.ForeColor = Color.Green;
            this.labelFileName.Location = new Point(24, 32);
            this.labelFileName.MaximumSize = new Size(420, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.TabIndex = 11;
            // textBoxExplanation
            this.textBoxExplanation.AcceptsReturn = true;
            this.textBoxExplanation.ImeMode = ImeMode.Hiragana;
            this.textBoxExplanation.Location = new Point(15, 56);
            this.textBoxExplanation.Multiline = true;
            this.textBoxExplanation.Name = "textBoxExplanation";
            this.textBoxExplanation.ScrollBars = ScrollBars.Vertical;
            this.textBoxExplanation.Size = new Size(430, 180);
            this.textBoxExplanation.TabIndex = 1;
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(289, 248);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "更新";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(370, 248);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 3;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // FormDF_CSVEdit2
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 290);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.textBoxExplanation);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormDF_CSVEdit2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
