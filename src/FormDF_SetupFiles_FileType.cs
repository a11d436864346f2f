/*
 * Turns twelve checkboxes into the file-type flags of a search condition. The constructor copies
 * the incoming flags into a working array, a saved copy and the checkboxes. The one click handler
 * either takes the checkbox states (OK) or puts the saved copy back (Back), then closes.
 * labelOther only shows the free-form extension text and never edits it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Picks the file types a search condition covers. The twelve flags follow the positions of
    /// V4_FormDF_SearchTable_Edit.bFileTypeList: 0 Word, 1 Excel, 2 PowerPoint, 3 Image, 4 HTML,
    /// 5 PDF, 6 FujiXerox, 7 CSV, 8 Exe, 9 Dll, 10 Other (the free-form extensions), 11 ALL.
    /// The caller reads bFileTypeList after the dialog closes; Back gives the flags back as they
    /// came in.
    /// </summary>
    public class FormDF_SetupFiles_FileType : Form
    {
        private const int iFileTypeNumTotal = 12;
        private IContainer components = null;
        /// <summary>
        /// Working copy the caller reads; it holds the incoming flags until OK or Back overwrites
        /// it.
        /// </summary>
        public bool[] bFileTypeList = new bool[iFileTypeNumTotal];
        /// <summary>
        /// Snapshot that Back restores, so changes made on the checkboxes are dropped.
        /// </summary>
        private bool[] bFileTypeListOriginal = new bool[iFileTypeNumTotal];
        /// <summary>
        /// Filled by InitializeComponent, so every element is null until it has run.
        /// </summary>
        private CheckBox[] cbFileType = new CheckBox[iFileTypeNumTotal];
        private string[] sFileTypeName = { "Word", "Excel", "PowerPoint", "Image", "HTML", "PDF", "FujiXerox", "CSV", "Exe", "Dll", "Other", "ALL" };
        private Button buttonOK;
        private Button buttonBack;
        private Label labelTitle;
        private Label labelOther;
        public FormDF_SetupFiles_FileType(bool[] fileTypeList, string searchFileTypeInputRaw)
        {
            // Must come before the loop, which sets cbFileType[i].Checked; fileTypeList needs at
            // least twelve entries or the loop throws.
            this.InitializeComponent();
            for (int i = 0; i < iFileTypeNumTotal; i++)
            {
                this.bFileTypeList[i] = fileTypeList[i];
                this.bFileTypeListOriginal[i] = fileTypeList[i];
                this.cbFileType[i].Checked = fileTypeList[i];
            }
            this.labelOther.Text = searchFileTypeInputRaw;
        }
        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // Any button other than OK takes the else branch and restores the saved flags; closing
            // with the window's X skips this handler, and bFileTypeList then still holds the
            // incoming values.
            for (int i = 0; i < iFileTypeNumTotal; i++)
            {
                if (button == this.buttonOK)
                {
                    this.bFileTypeList[i] = this.cbFileType[i].Checked;
                }
                else
                {
                    this.bFileTypeList[i] = this.bFileTypeListOriginal[i];
                }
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
        /// <summary>
        /// Checkboxes go in two columns of six: column i/6, row i%6, so index 7 (CSV) lands at
        /// (24+170, 40+26) = (194, 66).
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelOther = new Label();
            this.buttonOK = new Button();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "・ 検索の対象にするファイルタイプを選択してください。";
            this.Controls.Add(this.labelTitle);
            // cbFileType
            for (int i = 0; i < iFileTypeNumTotal; i++)
            {
                this.cbFileType[i] = new CheckBox();
                this.cbFileType[i].AutoSize = true;
                this.cbFileType[i].Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
                this.cbFileType[i].ForeColor = Color.Black;
                this.cbFileType[i].Location = new Point(24 + (i / 6) * 170, 40 + (i % 6) * 26);
                this.cbFileType[i].Name = "checkBox" + this.sFileTypeName[i];
                this.cbFileType[i].TabIndex = i;
                this.cbFileType[i].Text = this.sFileTypeName[i];
                this.Controls.Add(this.cbFileType[i]);
            }
            // labelOther
            this.labelOther.AutoSize = true;
            this.labelOther.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.labelOther.ForeColor = Color.Green;
            this.labelOther.Location = new Point(270, 145);
            this.labelOther.Name = "labelOther";
            // buttonOK
            this.buttonOK.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonOK.FlatStyle = FlatStyle.Popup;
            this.buttonOK.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonOK.ForeColor = Color.Black;
            this.buttonOK.Location = new Point(197, 210);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 30);
            this.buttonOK.TabIndex = 12;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(278, 210);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 13;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // FormDF_SetupFiles_FileType
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(365, 252);
            this.Controls.Add(this.labelOther);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.MaximizeBox = false;
            this.Name = "FormDF_SetupFiles_FileType";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
