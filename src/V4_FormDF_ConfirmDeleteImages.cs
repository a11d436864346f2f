/*
 * A confirmation dialog lists the names of the photos it is given. When 削除 is clicked, it deletes
 * each photo file, then that photo's data-file record and its thumbnail. The caller passes
 * parallel arrays of original and thumbnail paths with a count, then reads bStatus,
 * iActuallyDeletedNum and sActuallyDeletedName after the form closes. 戻る closes the dialog without
 * touching any file.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Lists the photos to delete and deletes them on 削除. bStatus is true when at least one photo
    /// was deleted; sActuallyDeletedName holds the originals deleted, iActuallyDeletedNum their
    /// count.
    /// </summary>
    public class V4_FormDF_ConfirmDeleteImages : Form
    {
        private IContainer components = null;
        public bool bStatus = false;
        public int iActuallyDeletedNum = 0;
        public string[] sActuallyDeletedName;
        private int iDeleteNum = 0;
        private string[] sDeleteNameOriginal;
        private string[] sDeleteNameThumbnail;
        private DFDataFile dataFile = new DFDataFile();
        private Label labelTitle;
        private ListBox listBoxFiles;
        private Button buttonOK;
        private Button buttonBack;

        /// <summary>
        /// deleteNum must not exceed the length of either array, since both are indexed up to
        /// deleteNum - 1.
        /// </summary>
        public V4_FormDF_ConfirmDeleteImages(int deleteNum, string[] deleteNameOriginal, string[] deleteNameThumbnail)
        {
            this.InitializeComponent();
            this.iDeleteNum = deleteNum;
            this.sDeleteNameOriginal = deleteNameOriginal;
            this.sDeleteNameThumbnail = deleteNameThumbnail;
            // Sized for the case where every photo is deleted; any slots left at the end stay
            // null.
            this.sActuallyDeletedName = new string[deleteNum];
            this.labelTitle.Text = "・　選択された写真（" + deleteNum.ToString() + " 枚）を削除しますか？";
            for (int i = 0; i < deleteNum; i++)
            {
                // Only the file name is shown, so two photos with the same name in different
                // folders look identical.
                this.listBoxFiles.Items.Add(Path.GetFileName(deleteNameOriginal[i]));
            }
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            if (button == this.buttonOK)
            {
                DF_DeleteImages();
                this.bStatus = this.iActuallyDeletedNum > 0;
                this.Close();
            }
            else if (button == this.buttonBack)
            {
                this.bStatus = false;
                this.Close();
            }
        }

        /// <summary>
        /// As in the photo windows' own delete: the record and the thumbnail go only when the photo
        /// itself was deleted.
        /// </summary>
        private void DF_DeleteImages()
        {
            for (int i = 0; i < this.iDeleteNum; i++)
            {
                string sFile = this.sDeleteNameOriginal[i];
                // A null entry or a failed delete skips that index entirely and is not counted.
                if (sFile == null || !dataFile.DF_Delete_File(sFile))
                {
                    continue;
                }
                dataFile.DF_SQLDataFile_DeleteARecord("", dataFile.DF_SQLDataFile_GetName(sFile), sFile);
                string sThumbnail = this.sDeleteNameThumbnail[i];
                if (sThumbnail == null || sThumbnail.Length == 0)
                {
                    // A null or empty thumbnail path falls back to a name derived from the
                    // original.
                    sThumbnail = dataFile.DF_Convert_FileName(sFile, "THUMBNAIL");
                }
                // A missing thumbnail is skipped, and the result of its delete is not checked, so
                // the photo still counts.
                if (File.Exists(sThumbnail))
                {
                    dataFile.DF_Delete_File(sThumbnail);
                }
                // Deleted names are packed from index 0. For three photos where the second fails,
                // the array becomes [first, third, null] and the count is 2.
                this.sActuallyDeletedName[this.iActuallyDeletedNum] = sFile;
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
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.listBoxFiles = new ListBox();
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
            // listBoxFiles
            this.listBoxFiles.HorizontalScrollbar = true;
            this.listBoxFiles.Location = new Point(15, 34);
            this.listBoxFiles.Name = "listBoxFiles";
            this.listBoxFiles.SelectionMode = SelectionMode.None;
            this.listBoxFiles.Size = new Size(430, 160);
            this.listBoxFiles.TabIndex = 11;
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(289, 206);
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
            this.buttonBack.Location = new Point(370, 206);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 1;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V4_FormDF_ConfirmDeleteImages
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 248);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.listBoxFiles);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V4_FormDF_ConfirmDeleteImages";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
