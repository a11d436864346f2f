/*
 * Lets the user pick a destination for the selected photos and moves each one with its data. The
 * constructor lists the photos, prefixed with their ruleNames entry when there is one, and fills
 * the destination list with the copy dialog's static builder, so rows and sDestinationFolders
 * share indexes. The click handler passes the chosen path to DF_MoveFiles, which skips missing
 * files and name clashes and hands each remaining photo to DF_MoveFileWithData. Order matters in
 * that method: the record is read by the old path before the file moves, then the record, CSV and
 * thumbnail follow.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Moves the selected photos into a binder or one of its folders (the same destination list as
    /// the copy dialog). bStatus is true when at least one photo was moved.
    /// </summary>
    public class V5_FormDF_FileImageMove : Form
    {
        private IContainer components = null;
        public bool bStatus = false;
        private int iFileNum = 0;
        private string[] sFileNames;
        /// <summary>
        /// Optional per-file thumbnail paths, parallel to sFileNames; a null array or a null or
        /// empty entry means the path is derived from the file name.
        /// </summary>
        private string[] sThumbnailNames;
        private string sCabinetName = "";
        private string[] sRuleNames;
        private List<string> sDestinationFolders = new List<string>();
        private DFDataFile dataFile = new DFDataFile();
        private Label labelTitle;
        private ListBox listBoxFiles;
        private ListBox listBoxDestination;
        private Label labelMessage;
        private Button buttonOK;
        private Button buttonBack;

        public V5_FormDF_FileImageMove(int fileNum, string[] fileNames, string[] thumbnailNames, string cabinetName, string[] ruleNames)
        {
            this.InitializeComponent();
            this.iFileNum = fileNum;
            this.sFileNames = fileNames;
            this.sThumbnailNames = thumbnailNames;
            this.sCabinetName = cabinetName;
            this.sRuleNames = ruleNames;
            this.labelMessage.Text = "";
            for (int i = 0; i < fileNum; i++)
            {
                string sRule = (ruleNames != null && ruleNames[i] != null && ruleNames[i].Length > 0) ? "［" + ruleNames[i] + "］　" : "";
                this.listBoxFiles.Items.Add(sRule + Path.GetFileName(fileNames[i]));
            }
            V5_FormDF_CopyFile.DF_Create_DestinationList(dataFile, this.listBoxDestination, this.sDestinationFolders);
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                int iIndex = this.listBoxDestination.SelectedIndex;
                if (iIndex < 0)
                {
                    this.labelMessage.Text = "・　移動先を選択してください。";
                    return;
                }
                // When nothing is moved, bStatus stays false and the dialog stays open so another
                // destination can be chosen.
                if (DF_MoveFiles(this.sDestinationFolders[iIndex]) == 0)
                {
                    this.labelMessage.Text = "・　移動できる写真がありません（同じ名前のファイルが移動先にあります）。";
                    return;
                }
                this.bStatus = true;
                this.Close();
            }
            else if (button == this.buttonBack)
            {
                this.bStatus = false;
                this.Close();
            }
        }

        /// <summary>
        /// Each photo takes its record, keyword CSV and thumbnail along. A photo whose name already
        /// exists in the destination stays where it is.
        /// </summary>
        private int DF_MoveFiles(string folderDestination)
        {
            int iMoved = 0;
            for (int i = 0; i < this.iFileNum; i++)
            {
                string sFile = this.sFileNames[i];
                if (sFile == null || !File.Exists(sFile))
                {
                    continue;
                }
                string sNewFile = folderDestination + "\\" + Path.GetFileName(sFile);
                if (File.Exists(sNewFile))
                {
                    continue;
                }
                // An empty entry is turned into null so that DF_MoveFileWithData derives the
                // thumbnail path itself.
                string sThumbnail = (this.sThumbnailNames != null && this.sThumbnailNames[i] != null && this.sThumbnailNames[i].Length > 0)
                    ? this.sThumbnailNames[i] : null;
                if (DF_MoveFileWithData(dataFile, sFile, sNewFile, sThumbnail))
                {
                    iMoved++;
                }
            }
            return iMoved;
        }

        /// <summary>
        /// Moves one file to sNewFile with its record, keyword CSV and thumbnail (sThumbnail, or the
        /// file's own when null). Returns false when the file itself could not be moved. The file
        /// window's move of old files to the archive uses it too.
        /// </summary>
        internal static bool DF_MoveFileWithData(DFDataFile dataFile, string sFile, string sNewFile, string sThumbnail)
        {
            // The record is read while the file is still in place.
            bool bRecord = false;
            try
            {
                // A read that throws counts as no record, so the move goes ahead without touching
                // the database.
                bRecord = dataFile.DF_SQLDataFile_ReadRecord(sFile);
            }
            catch
            {
            }
            try
            {
                // File.Move throws when the target exists or the source cannot be moved. Returning
                // false here leaves the record, CSV and thumbnail where they were.
                File.Move(sFile, sNewFile);
            }
            catch
            {
                return false;
            }
            if (bRecord)
            {
                try
                {
                    // The record is inserted under the new path before the old one is deleted, and
                    // the delete runs even when the insert throws.
                    dataFile.DF_SQLDataFile_InsertFileData(sNewFile);
                }
                catch
                {
                }
                dataFile.DF_SQLDataFile_DeleteARecord("", dataFile.DF_SQLDataFile_GetName(sFile), sFile);
            }
            try
            {
                string sCSV = dataFile.DF_Convert_FileName(sFile, "CSV");
                if (File.Exists(sCSV))
                {
                    string sCSVNew = dataFile.DF_Convert_FileName(sNewFile, "CSV");
                    Directory.CreateDirectory(Path.GetDirectoryName(sCSVNew));
                    // Unlike the copy dialog this does not overwrite: an existing CSV at the new
                    // location makes Move throw, and the old CSV stays where it is.
                    File.Move(sCSV, sCSVNew);
                }
            }
            catch
            {
            }
            try
            {
                if (sThumbnail == null)
                {
                    sThumbnail = dataFile.DF_Convert_FileName(sFile, "THUMBNAIL");
                }
                string sThumbnailNew = dataFile.DF_Convert_FileName(sNewFile, "THUMBNAIL");
                // The existing thumbnail is moved only when none exists at the new location.
                // Otherwise a picture gets a new thumbnail built from the moved file.
                if (File.Exists(sThumbnail) && !File.Exists(sThumbnailNew))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(sThumbnailNew));
                    File.Move(sThumbnail, sThumbnailNew);
                }
                else if (dataFile.DF_Check_PictureFile(sNewFile))
                {
                    dataFile.DF_CreateANewThumbnail(sNewFile);
                }
            }
            catch
            {
            }
            // Returns true once the file itself has moved, whatever happened to its record, CSV or
            // thumbnail.
            return true;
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
            this.listBoxFiles = new ListBox();
            this.listBoxDestination = new ListBox();
            this.labelMessage = new Label();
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
            this.labelTitle.Text = "・　選択された写真の移動先の「バインダー・フォルダ」を選択してください。";
            // listBoxFiles
            this.listBoxFiles.HorizontalScrollbar = true;
            this.listBoxFiles.Location = new Point(15, 34);
            this.listBoxFiles.Name = "listBoxFiles";
            this.listBoxFiles.SelectionMode = SelectionMode.None;
            this.listBoxFiles.Size = new Size(430, 82);
            this.listBoxFiles.TabIndex = 11;
            // listBoxDestination
            this.listBoxDestination.HorizontalScrollbar = true;
            this.listBoxDestination.Location = new Point(15, 126);
            this.listBoxDestination.Name = "listBoxDestination";
            this.listBoxDestination.Size = new Size(430, 160);
            this.listBoxDestination.TabIndex = 1;
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(12, 292);
            this.labelMessage.MaximumSize = new Size(430, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 12;
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(289, 320);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "移動";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(370, 320);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 3;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V5_FormDF_FileImageMove
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 362);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.listBoxFiles);
            this.Controls.Add(this.listBoxDestination);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V5_FormDF_FileImageMove";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
