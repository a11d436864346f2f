/*
 * Shows the files chosen for deletion, one row per file with its date, type, number and folder,
 * and deletes them when 削除 is pressed. The constructor fills the list from parallel arrays read at
 * index 0 to fileNum-1. The shared click handler runs DF_DeleteFiles before Close, so
 * iActuallyDeletedNum is complete by the time the form has closed.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Lists the files selected in the file list and deletes them on 削除. The caller reads
    /// iActuallyDeletedNum (0 after 戻る) to decide whether to rebuild its list.
    /// </summary>
    public class V5_FormDF_ConfirmDeleteFiles : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Only the 削除 path increments this, so it also stays 0 when the window is closed with its
        /// close box.
        /// </summary>
        public int iActuallyDeletedNum = 0;
        private string sCabinetName = "";
        private string sBinderName = "";
        private string sBinderURL = "";
        private string sTopFolderFull = "";
        /// <summary>
        /// Full paths; DF_DeleteFiles reads only the first iFileNum entries.
        /// </summary>
        private string[] sFileNames;
        private int iFileNum = 0;
        private DFDataFile dataFile = new DFDataFile();
        private Label labelTitle;
        private Label labelBinder;
        private ListView listViewFiles;
        private Button buttonOK;
        private Button buttonBack;

        /// <summary>
        /// The file list fills its 5th array from the list's date column and its 6th from the
        /// type column, so they are taken here in that order.
        /// </summary>
        public V5_FormDF_ConfirmDeleteFiles(string cabinetName, string binderName, string binderURL, string topFolderFull,
                                            string[] fileNames, string[] modifiedWhen, string[] fileClass, string[] dfNo, int fileNum)
        {
            this.InitializeComponent();
            this.sCabinetName = cabinetName;
            this.sBinderName = binderName;
            this.sBinderURL = binderURL;
            this.sTopFolderFull = topFolderFull;
            this.sFileNames = fileNames;
            this.iFileNum = fileNum;
            // The count comes from fileNum, not from the array length; three selected files give
            // "3 件".
            this.labelTitle.Text = "・　選択されたファイル（" + fileNum.ToString() + " 件）を削除しますか？";
            this.labelBinder.Text = "・　" + cabinetName + "　／　" + binderName;
            // All five arrays are indexed up to fileNum-1, so each must hold at least fileNum
            // entries.
            for (int i = 0; i < fileNum; i++)
            {
                // One full path gives two columns: C:\B\a.pdf shows as a.pdf here and C:\B in the
                // last column.
                ListViewItem item = new ListViewItem(Path.GetFileName(fileNames[i]));
                item.SubItems.Add(modifiedWhen[i]);
                item.SubItems.Add(fileClass[i]);
                item.SubItems.Add(dfNo[i]);
                item.SubItems.Add(Path.GetDirectoryName(fileNames[i]));
                this.listViewFiles.Items.Add(item);
            }
        }

        /// <summary>
        /// Both buttons are wired to this handler, and the sender is told apart by reference
        /// comparison with the button fields.
        /// </summary>
        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                DF_DeleteFiles();
                this.Close();
            }
            else if (button == this.buttonBack)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The database record and the thumbnail are removed only for files actually deleted.
        /// </summary>
        private void DF_DeleteFiles()
        {
            for (int i = 0; i < this.iFileNum; i++)
            {
                string sFile = this.sFileNames[i];
                // Short-circuit evaluation means DF_Delete_File is never called with a null entry.
                if (sFile == null || !dataFile.DF_Delete_File(sFile))
                {
                    continue;
                }
                // These steps run after the file is gone from disk, so they work from the path
                // alone.
                dataFile.DF_SQLDataFile_DeleteARecord("", dataFile.DF_SQLDataFile_GetName(sFile), sFile);
                dataFile.DF_Delete_ThumbnailFile(sFile);
                this.iActuallyDeletedNum++;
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
        /// Controls sit at fixed pixel positions, and AutoScaleMode.None keeps the layout from
        /// scaling with the system font.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelBinder = new Label();
            this.listViewFiles = new ListView();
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
            // labelBinder
            this.labelBinder.AutoSize = true;
            this.labelBinder.ForeColor = Color.Green;
            this.labelBinder.Location = new Point(24, 32);
            this.labelBinder.Name = "labelBinder";
            this.labelBinder.TabIndex = 11;
            // listViewFiles
            this.listViewFiles.Columns.Add("ファイル名", 220);
            this.listViewFiles.Columns.Add("更新日時", 110);
            this.listViewFiles.Columns.Add("種類", 70);
            this.listViewFiles.Columns.Add("DF No.", 50);
            this.listViewFiles.Columns.Add("場所", 200);
            this.listViewFiles.FullRowSelect = true;
            this.listViewFiles.Location = new Point(15, 56);
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.Size = new Size(570, 200);
            this.listViewFiles.TabIndex = 12;
            this.listViewFiles.View = View.Details;
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(429, 268);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "削除";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(510, 268);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 1;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V5_FormDF_ConfirmDeleteFiles
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(600, 310);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelBinder);
            this.Controls.Add(this.listViewFiles);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V5_FormDF_ConfirmDeleteFiles";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
