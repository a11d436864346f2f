/*
 * Lets the user pick a destination binder or subfolder and copies the selected files there,
 * together with their database record, keyword CSV and thumbnail. The constructor builds the
 * destination list through the static DF_Create_DestinationList. That method keeps the list box
 * rows and sDestinationFolders in step by index, so the click handler can map the selected row
 * straight to a path and pass it to DF_CopyFiles. The dialog stays open with a message when no row
 * is selected or nothing could be copied. The move dialog reuses the same static list builder.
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
    /// Copies the selected files into a binder or one of its folders, picked from the cabinets'
    /// binders. bStatus is true when at least one file was copied.
    /// </summary>
    public class V5_FormDF_CopyFile : Form
    {
        private IContainer components = null;
        public bool bStatus = false;
        private string sCabinetName = "";
        private string sBinderName = "";
        private string sBinderURL = "";
        private string[] sFileNames;
        private int iFileNum = 0;
        /// <summary>
        /// Parallel to listBoxDestination.Items: entry n is the full path behind row n, so the two
        /// are always filled and cleared together.
        /// </summary>
        private List<string> sDestinationFolders = new List<string>();
        private DFDataFile dataFile = new DFDataFile();
        private Label labelTitle;
        private Label labelFiles;
        private ListBox listBoxDestination;
        private Label labelMessage;
        private Button buttonOK;
        private Button buttonBack;

        public V5_FormDF_CopyFile(string cabinetName, string binderName, string binderURL, string[] fileNames, int fileNum)
        {
            this.InitializeComponent();
            this.sCabinetName = cabinetName;
            this.sBinderName = binderName;
            this.sBinderURL = binderURL;
            this.sFileNames = fileNames;
            this.iFileNum = fileNum;
            this.labelFiles.Text = "・　選択されたファイル：" + fileNum.ToString() + " 件";
            this.labelMessage.Text = "";
            DF_Create_DestinationList(dataFile, this.listBoxDestination, this.sDestinationFolders);
        }

        /// <summary>
        /// Fills the list with every binder of every cabinet in the cabinet INI, each followed by
        /// its folders (the .DFThumbnail, .DFCSVFolder and .dfconf folders left out). folders gets
        /// the full path of each line.
        /// </summary>
        internal static void DF_Create_DestinationList(DFDataFile dataFile, ListBox listBox, List<string> folders)
        {
            // Clearing both first keeps the index pairing intact if the list is rebuilt.
            listBox.Items.Clear();
            folders.Clear();
            dataFile.Read_CabinetIniFile();
            for (int c = 0; c < dataFile.iCabinetNumRead; c++)
            {
                // Column 0 is the section that the binders are read from, and column 1 is the
                // cabinet name shown in each row.
                string sSection = dataFile.sCabinetData[c, 0];
                string sCabinet = dataFile.sCabinetData[c, 1];
                dataFile.Read_CabinetIniFile_BinderData(sSection);
                // Binder rows are scanned up to 100 and stop at the first empty name, so any
                // binder after an empty row is not listed.
                for (int b = 0; b < 100; b++)
                {
                    string sBinder = dataFile.sBinderData[b, 1];
                    string sURL = dataFile.sBinderData[b, 2];
                    if (sBinder.Length == 0)
                    {
                        break;
                    }
                    string sHead = "［" + sCabinet + "］　" + sBinder;
                    listBox.Items.Add(sHead);
                    folders.Add(sURL);
                    try
                    {
                        // AllDirectories returns every nested level. If the binder folder cannot
                        // be listed, the empty catch keeps the binder row and adds none of its
                        // subfolders.
                        foreach (string sSub in Directory.GetDirectories(sURL, "*", SearchOption.AllDirectories))
                        {
                            // Contains matches anywhere in the path, so folders nested below these
                            // are skipped as well.
                            if (sSub.Contains(".DFThumbnail") || sSub.Contains(".DFCSVFolder") || sSub.Contains(".dfconf"))
                            {
                                continue;
                            }
                            listBox.Items.Add(sHead + sSub.Substring(sURL.Length));
                            folders.Add(sSub);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                int iIndex = this.listBoxDestination.SelectedIndex;
                if (iIndex < 0)
                {
                    this.labelMessage.Text = "・　コピー先を選択してください。";
                    return;
                }
                // SelectedIndex can index sDestinationFolders directly because both lists were
                // filled in the same order.
                int iCopied = DF_CopyFiles(this.sDestinationFolders[iIndex]);
                // When nothing is copied, bStatus stays false and the dialog stays open so another
                // destination can be chosen.
                if (iCopied == 0)
                {
                    this.labelMessage.Text = "・　コピーできるファイルがありません（同じ名前のファイルがコピー先にあります）。";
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
        /// A file whose name already exists in the destination is left out. Each copy takes over
        /// the original's record and keyword CSV, and a picture gets its thumbnail.
        /// </summary>
        private int DF_CopyFiles(string folderDestination)
        {
            int iCopied = 0;
            for (int i = 0; i < this.iFileNum; i++)
            {
                string sFile = this.sFileNames[i];
                if (sFile == null || !File.Exists(sFile))
                {
                    continue;
                }
                // The path is joined with a backslash: D:\Bind and C:\x\a.jpg give D:\Bind\a.jpg.
                string sNewFile = folderDestination + "\\" + Path.GetFileName(sFile);
                // An existing target is skipped rather than overwritten, and it is not counted.
                if (File.Exists(sNewFile))
                {
                    continue;
                }
                try
                {
                    // A failed copy skips the data steps below and is not counted.
                    File.Copy(sFile, sNewFile);
                }
                catch
                {
                    continue;
                }
                try
                {
                    // The record is carried over only when the original has one. Failures in the
                    // record or CSV steps are swallowed, and the file still counts as copied.
                    if (dataFile.DF_SQLDataFile_ReadRecord(sFile))
                    {
                        dataFile.DF_SQLDataFile_InsertFileData(sNewFile);
                    }
                }
                catch
                {
                }
                try
                {
                    string sCSV = dataFile.DF_Convert_FileName(sFile, "CSV");
                    if (File.Exists(sCSV))
                    {
                        string sCSVNew = dataFile.DF_Convert_FileName(sNewFile, "CSV");
                        // Creates the CSV's parent folder when it is missing and does nothing when
                        // it already exists.
                        Directory.CreateDirectory(Path.GetDirectoryName(sCSVNew));
                        // Passing true replaces any CSV already at the new location.
                        File.Copy(sCSV, sCSVNew, true);
                    }
                }
                catch
                {
                }
                // The thumbnail is built from the new copy instead of moved, because the original
                // keeps its own.
                if (dataFile.DF_Check_PictureFile(sNewFile))
                {
                    dataFile.DF_CreateANewThumbnail(sNewFile);
                }
                iCopied++;
            }
            return iCopied;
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
            this.labelFiles = new Label();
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
            this.labelTitle.Text = "・　コピー先の「バインダー・フォルダ」を選択してください。";
            // labelFiles
            this.labelFiles.AutoSize = true;
            this.labelFiles.ForeColor = Color.Green;
            this.labelFiles.Location = new Point(24, 32);
            this.labelFiles.Name = "labelFiles";
            this.labelFiles.TabIndex = 11;
            // listBoxDestination
            this.listBoxDestination.HorizontalScrollbar = true;
            this.listBoxDestination.Location = new Point(15, 56);
            this.listBoxDestination.Name = "listBoxDestination";
            this.listBoxDestination.Size = new Size(430, 200);
            this.listBoxDestination.TabIndex = 1;
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(12, 262);
            this.labelMessage.MaximumSize = new Size(430, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 12;
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(289, 290);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "コピー";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(370, 290);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 3;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V5_FormDF_CopyFile
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 332);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelFiles);
            this.Controls.Add(this.listBoxDestination);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V5_FormDF_CopyFile";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
