/*
 * Shows a dialog that either renames a file in its own folder (operation "CHANGE") or copies it
 * into a chosen folder (any other operation). Each constructor runs InitializeComponent and then
 * DF_SetInitialValues, which fills the name and folder boxes and hides the folder controls for a
 * rename. The OK button, or Enter in the name box, runs DF_Execute, and the dialog closes only
 * when that returns true. DF_Execute checks the input and builds the target path. A rename goes
 * through DFDataFile, while a copy uses File.Copy and then DF_CopyIndexData. The caller reads
 * sReturn and sFileNameNewFull after the dialog closes.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// "COPY" saves the file under a new name (and folder), "CHANGE" renames it in place. After it
    /// closes the caller reads sReturn ("UPDATED" when a file was written) and sFileNameNewFull.
    /// </summary>
    public class FormDF_FileCopyChange : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Stays "NONE" when the dialog is closed with the back button and when a rename leaves the
        /// name unchanged, because DF_Execute returns true in that case before this field is set.
        /// </summary>
        public string sReturn = "NONE";
        /// <summary>
        /// Set only in the same step that sets sReturn to "UPDATED", so it is empty whenever
        /// sReturn is still "NONE".
        /// </summary>
        public string sFileNameNewFull = "";
        private string sFileNameFull = "";
        private string sOperation = "";
        /// <summary>
        /// Only the four-argument constructor fills this. DF_SelectFolder uses it as the last
        /// choice for where the folder browser starts.
        /// </summary>
        private string sTopFolderRuleFull = "";
        private DFDataFile dataFile = new DFDataFile();
        private Label labelTitle;
        private Label labelFileName;
        private Label labelNewName;
        private TextBox textBoxNewName;
        private Label labelFolder;
        private TextBox textBoxFolder;
        private Button buttonFolder;
        private Label labelMessage;
        private Button buttonOK;
        private Button buttonBack;
        private FolderBrowserDialog DFFolderBrowserDialog;

        /// <summary>
        /// Passes empty strings onward, so the browser has no top-folder fallback, because
        /// Directory.Exists("") is false.
        /// </summary>
        public FormDF_FileCopyChange(string fileNameFull, string operation)
            : this(fileNameFull, operation, "", "")
        {
        }

        public FormDF_FileCopyChange(string fileNameFull, string operation, string csvOrSQL, string topFolderRuleFull)
        {
            this.InitializeComponent();
            this.sTopFolderRuleFull = topFolderRuleFull;
            // An empty folderNameNew makes the folder box start at the file's own folder.
            DF_SetInitialValues(fileNameFull, operation, "");
        }

        /// <summary>
        /// Save-as form used by the photo menu and by OFFICE-SAVEAS: folderNameNew is the folder
        /// offered for the copy; empty means the folder of the file.
        /// </summary>
        public FormDF_FileCopyChange(string folderNameNew, string fileNameFull, string operation)
        {
            // This constructor leaves sTopFolderRuleFull empty.
            this.InitializeComponent();
            DF_SetInitialValues(fileNameFull, operation, folderNameNew);
        }

        private void DF_SetInitialValues(string fileNameFull, string operation, string folderNameNew)
        {
            this.sFileNameFull = fileNameFull;
            this.sOperation = operation;
            this.labelFileName.Text = "・　" + Path.GetFileName(fileNameFull);
            this.textBoxNewName.Text = Path.GetFileName(fileNameFull);
            this.labelMessage.Text = "";
            // A null or empty folderNameNew keeps the file's own folder. For example,
            // "D:\\docs\\a.pdf" with "" shows "D:\\docs".
            string folder = Path.GetDirectoryName(fileNameFull);
            if (folderNameNew != null && folderNameNew.Length > 0)
            {
                folder = folderNameNew;
            }
            this.textBoxFolder.Text = folder;
            // Only the exact string "CHANGE" selects a rename, and every other value is handled as
            // a copy.
            if (operation == "CHANGE")
            {
                this.labelTitle.Text = "・　新しいファイル名を入力してください。";
                this.buttonOK.Text = "名前の変更";
                // A rename stays in the file's own folder.
                this.labelFolder.Visible = false;
                this.textBoxFolder.Visible = false;
                this.buttonFolder.Visible = false;
            }
            else
            {
                this.labelTitle.Text = "・　新しいファイル名と保存先を指定してください。";
                this.buttonOK.Text = "名前を付けて保存";
            }
        }

        /// <summary>
        /// One handler serves all three buttons. OK closes the form only on success, so a
        /// validation message written by DF_Execute stays visible.
        /// </summary>
        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                if (DF_Execute())
                {
                    this.Close();
                }
            }
            else if (button == this.buttonFolder)
            {
                DF_SelectFolder();
            }
            else if (button == this.buttonBack)
            {
                this.Close();
            }
        }

        private void DF_EnterKey_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the same path as clicking OK.
                this.DF_Button_Clicked(this.buttonOK, new System.EventArgs());
            }
        }

        /// <summary>
        /// The last folder picked is kept in the INI (FolderBrowser / FileCopyChange).
        /// </summary>
        private void DF_SelectFolder()
        {
            ReadIni ri = new ReadIni();
            // INI entry 103 holds the folder picked last time. The browser starts there if it
            // exists, otherwise at the folder box, and otherwise at the top folder rule; if none
            // of these exist, SelectedPath is left as it was.
            string sLast = ri.ReadInitFile(103);
            if (sLast != null && sLast.Length > 0 && Directory.Exists(sLast))
            {
                DFFolderBrowserDialog.SelectedPath = sLast;
            }
            else if (Directory.Exists(this.textBoxFolder.Text))
            {
                DFFolderBrowserDialog.SelectedPath = this.textBoxFolder.Text;
            }
            else if (Directory.Exists(this.sTopFolderRuleFull))
            {
                DFFolderBrowserDialog.SelectedPath = this.sTopFolderRuleFull;
            }
            DFFolderBrowserDialog.Description = "[ JALNERO ] 保存先の選択";
            DFFolderBrowserDialog.ShowNewFolderButton = true;
            // Cancel, or an empty selection, leaves both the folder box and the INI entry
            // unchanged.
            if (DFFolderBrowserDialog.ShowDialog() == DialogResult.OK && DFFolderBrowserDialog.SelectedPath.Length > 0)
            {
                this.textBoxFolder.Text = DFFolderBrowserDialog.SelectedPath;
                // Writing the choice back to entry 103 makes the next browse start from it.
                ri.ReadInitFile(103, "UPDATE", DFFolderBrowserDialog.SelectedPath);
            }
        }

        /// <summary>
        /// Returns true when the file was renamed or copied; otherwise the reason is shown and the
        /// dialog stays open.
        /// </summary>
        private bool DF_Execute()
        {
            // Removes CRLF pairs and outer spaces, so "  report.docx " becomes "report.docx".
            string sNewName = this.textBoxNewName.Text.Replace("\r\n", "").Trim();
            if (sNewName.Length == 0)
            {
                this.labelMessage.Text = "・　新しいファイル名を入力してください。";
                return false;
            }
            // When the name check fails, this method writes no message of its own.
            if (!dataFile.DF_Check_InvalidFileName(sNewName))
            {
                return false;
            }
            if (!File.Exists(this.sFileNameFull))
            {
                this.labelMessage.Text = "・　ファイルが見つかりません。";
                return false;
            }
            // A rename always targets the file's own folder, and the hidden folder box is ignored.
            // A copy uses the trimmed folder box and needs that folder to exist.
            string sFolder = Path.GetDirectoryName(this.sFileNameFull);
            if (this.sOperation != "CHANGE")
            {
                sFolder = this.textBoxFolder.Text.Trim();
                if (!Directory.Exists(sFolder))
                {
                    this.labelMessage.Text = "・　保存先のフォルダが見つかりません。";
                    return false;
                }
            }
            // As in the list view's own rename, the extension always comes from the current file:
            // "a.pdf" given the new name "b.txt" becomes "b.pdf".
            string sNewFull = sFolder + "\\" + Path.GetFileNameWithoutExtension(sNewName) + Path.GetExtension(this.sFileNameFull);

            if (this.sOperation == "CHANGE")
            {
                // Compares the paths as exact strings. An unchanged name closes the dialog without
                // touching the file.
                if (sNewFull == this.sFileNameFull)
                {
                    // Unchanged name: nothing to do.
                    return true;
                }
                // A rename never overwrites an existing file.
                if (File.Exists(sNewFull))
                {
                    this.labelMessage.Text = "・　すでに同じ名前のファイルが存在します。";
                    return false;
                }
                // Exceptions from the rename call are swallowed. Success is judged only by whether
                // the new path exists afterwards.
                try
                {
                    dataFile.DF_SQLDataFile_FileNameChangeOperation(this.sFileNameFull, sNewFull);
                }
                catch
                {
                }
                if (!File.Exists(sNewFull))
                {
                    this.labelMessage.Text = "・　名前の変更ができませんでした。";
                    return false;
                }
            }
            else
            {
                // A copy also refuses an existing target, so File.Copy is never asked to
                // overwrite.
                if (File.Exists(sNewFull))
                {
                    this.labelMessage.Text = "・　すでに同じ名前のファイルが存在します。";
                    return false;
                }
                try
                {
                    File.Copy(this.sFileNameFull, sNewFull);
                }
                catch
                {
                    // Any copy failure shows the same message about a possibly too long name,
                    // whatever the real cause.
                    this.labelMessage.Text = "・　ファイル名が長すぎる可能性があります。";
                    return false;
                }
                // Index data is copied only after the file copy has succeeded. Its own failures do
                // not change the result of this method.
                DF_CopyIndexData(this.sFileNameFull, sNewFull);
            }
            this.sFileNameNewFull = sNewFull;
            this.sReturn = "UPDATED";
            return true;
        }

        /// <summary>
        /// The copy takes over the original's record (keywords, colour, explanation), its keyword
        /// CSV when there is one, and gets a thumbnail when it is a picture.
        /// </summary>
        private void DF_CopyIndexData(string fileNameFull, string fileNameNewFull)
        {
            // The three steps are independent, so a failure copying the record does not stop the
            // CSV copy or the thumbnail. A record is inserted for the new path only when reading
            // the original's record returns true.
            try
            {
                if (dataFile.DF_SQLDataFile_ReadRecord(fileNameFull))
                {
                    dataFile.DF_SQLDataFile_InsertFileData(fileNameNewFull);
                }
            }
            catch
            {
            }
            try
            {
                // DF_Convert_FileName with "CSV" maps a file path to its keyword CSV path. The
                // copy is made only when the original has one.
                string sCSV = dataFile.DF_Convert_FileName(fileNameFull, "CSV");
                if (File.Exists(sCSV))
                {
                    string sCSVNew = dataFile.DF_Convert_FileName(fileNameNewFull, "CSV");
                    // The destination's CSV folder may not exist yet, so it is created before
                    // copying.
                    Directory.CreateDirectory(Path.GetDirectoryName(sCSVNew));
                    // Overwrite is allowed, so an old CSV already at the new path is replaced.
                    File.Copy(sCSV, sCSVNew, true);
                }
            }
            catch
            {
            }
            // The thumbnail is made for the new file only when it is recognised as a picture.
            if (dataFile.DF_Check_PictureFile(fileNameNewFull))
            {
                dataFile.DF_CreateANewThumbnail(fileNameNewFull);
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
        /// <summary>
        /// The folder box is read-only, so the copy target changes only through the browse button.
        /// Only the name box has the Enter-key handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelFileName = new Label();
            this.labelNewName = new Label();
            this.textBoxNewName = new TextBox();
            this.labelFolder = new Label();
            this.textBoxFolder = new TextBox();
            this.buttonFolder = new Button();
            this.labelMessage = new Label();
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.DFFolderBrowserDialog = new FolderBrowserDialog();
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.TabIndex = 10;
            this.labelTitle.Text = "・";
            // labelFileName
            this.labelFileName.AutoSize = true;
            this.labelFileName.ForeColor = Color.Green;
            this.labelFileName.Location = new Point(24, 34);
            this.labelFileName.MaximumSize = new Size(420, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.TabIndex = 11;
            this.labelFileName.Text = "・";
            // labelNewName
            this.labelNewName.AutoSize = true;
            this.labelNewName.Location = new Point(12, 62);
            this.labelNewName.Name = "labelNewName";
            this.labelNewName.TabIndex = 12;
            this.labelNewName.Text = "新しいファイル名";
            // textBoxNewName
            this.textBoxNewName.ImeMode = ImeMode.Hiragana;
            this.textBoxNewName.Location = new Point(110, 59);
            this.textBoxNewName.Name = "textBoxNewName";
            this.textBoxNewName.Size = new Size(338, 21);
            this.textBoxNewName.TabIndex = 1;
            this.textBoxNewName.KeyDown += new KeyEventHandler(this.DF_EnterKey_Down);
            // labelFolder
            this.labelFolder.AutoSize = true;
            this.labelFolder.Location = new Point(12, 92);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.TabIndex = 13;
            this.labelFolder.Text = "保存先";
            // textBoxFolder
            this.textBoxFolder.Location = new Point(110, 89);
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.ReadOnly = true;
            this.textBoxFolder.Size = new Size(257, 21);
            this.textBoxFolder.TabIndex = 14;
            // buttonFolder
            this.buttonFolder.BackColor = Color.White;
            this.buttonFolder.FlatStyle = FlatStyle.Popup;
            this.buttonFolder.Location = new Point(373, 87);
            this.buttonFolder.Name = "buttonFolder";
            this.buttonFolder.Size = new Size(75, 25);
            this.buttonFolder.TabIndex = 2;
            this.buttonFolder.Text = "参照";
            this.buttonFolder.UseVisualStyleBackColor = false;
            this.buttonFolder.Click += new EventHandler(this.DF_Button_Clicked);
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(12, 122);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 15;
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(212, 146);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(150, 30);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(373, 146);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // FormDF_FileCopyChange
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 188);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelNewName);
            this.Controls.Add(this.textBoxNewName);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.textBoxFolder);
            this.Controls.Add(this.buttonFolder);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormDF_FileCopyChange";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
