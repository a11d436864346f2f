/*
 * Builds an eight-row name/value list for a folder once, in the constructor. The binder name is
 * the one passed in or, when that is empty, looked up by path through DFDataFile. Counts and size
 * come from a recursive walk that leaves out the program's own folders; a missing folder or an
 * exception leaves zeros or partial totals instead of failing.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace DF_FileSearch
{
    /// <summary>
    /// Shows a folder's properties: name, location, binder, number of files and folders, total
    /// size and dates. The program's own .DFThumbnail, .DFCSVFolder and .dfconf folders are not
    /// counted. Only 閉じる.
    /// </summary>
    public class V2_FormDF_FolderProperty : Form
    {
        private IContainer components = null;
        private string sFolderName = "";
        private string sRuleName = "";
        /// <summary>
        /// Used only to look up the binder name when the caller passes none.
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();
        private Label labelTitle;
        private ListView listViewProperty;
        private Button buttonBack;

        public V2_FormDF_FolderProperty(string folderName, string ruleName)
        {
            this.InitializeComponent();
            this.sFolderName = folderName;
            this.sRuleName = ruleName;
            // The list is filled once here and never refreshed.
            DF_Display_FolderProperty();
        }

        private void DF_Display_FolderProperty()
        {
            string sBinder = this.sRuleName;
            // Null or empty rule name falls back to the lookup by folder path.
            if (sBinder == null || sBinder.Length == 0)
            {
                sBinder = dataFile.DF_RuleData_GetRuleName(this.sFolderName);
            }
            int iFiles = 0;
            int iFolders = 0;
            long lSize = 0;
            string sCreated = "";
            string sModified = "";
            // For a missing folder the rows still appear, with 0 counts, 0 bytes and empty dates.
            if (Directory.Exists(this.sFolderName))
            {
                try
                {
                    DirectoryInfo di = new DirectoryInfo(this.sFolderName);
                    sCreated = di.CreationTime.ToString("yyyy/MM/dd HH:mm");
                    sModified = di.LastWriteTime.ToString("yyyy/MM/dd HH:mm");
                    // The whole tree is walked; an exception anywhere ends the walk and the empty
                    // catch keeps whatever counts were reached.
                    foreach (DirectoryInfo sub in di.GetDirectories("*", SearchOption.AllDirectories))
                    {
                        // A substring test on the full path, so folders nested below a program
                        // folder are skipped too.
                        if (!DF_IsSystemFolder(sub.FullName))
                        {
                            iFolders++;
                        }
                    }
                    foreach (FileInfo fi in di.GetFiles("*", SearchOption.AllDirectories))
                    {
                        // Tests the file's directory, so files inside program folders add neither
                        // to the count nor to the size.
                        if (!DF_IsSystemFolder(fi.DirectoryName))
                        {
                            iFiles++;
                            lSize += fi.Length;
                        }
                    }
                }
                catch
                {
                }
            }
            this.labelTitle.Text = "・　フォルダのプロパティ";
            // TrimEnd turns "C:\Data\" into "C:\Data", so GetFileName gives "Data" rather than "".
            string[,] sItems = {
                { "フォルダ名", Path.GetFileName(this.sFolderName.TrimEnd('\\')) },
                { "場所", this.sFolderName },
                { "バインダー", sBinder },
                { "ファイル数", iFiles.ToString("#,0") + " 個" },
                { "フォルダ数", iFolders.ToString("#,0") + " 個" },
                { "サイズ", lSize.ToString("#,0") + " バイト" },
                { "作成日時", sCreated },
                { "更新日時", sModified } };
            // GetLength(0) is 8, one two-column ListViewItem per row.
            for (int i = 0; i < sItems.GetLength(0); i++)
            {
                this.listViewProperty.Items.Add(new ListViewItem(new string[] { sItems[i, 0], sItems[i, 1] }));
            }
        }

        private static bool DF_IsSystemFolder(string path)
        {
            // Contains is case-sensitive, so ".dfthumbnail" would not match.
            return path.Contains(".DFThumbnail") || path.Contains(".DFCSVFolder") || path.Contains(".dfconf");
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            // The only button, 閉じる, just closes the form.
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
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.listViewProperty = new ListView();
            this.buttonBack = new Button();
            this.SuspendLayout();
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Meiryo UI", 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelTitle.ForeColor = Color.Navy;
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.TabIndex = 10;
            // listViewProperty
            this.listViewProperty.Columns.Add("項目", 90);
            this.listViewProperty.Columns.Add("内容", 330);
            this.listViewProperty.FullRowSelect = true;
            this.listViewProperty.HeaderStyle = ColumnHeaderStyle.None;
            this.listViewProperty.Location = new Point(15, 34);
            this.listViewProperty.Name = "listViewProperty";
            this.listViewProperty.Size = new Size(433, 128);
            this.listViewProperty.TabIndex = 11;
            this.listViewProperty.View = View.Details;
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(373, 170);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 1;
            this.buttonBack.Text = "閉じる";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V2_FormDF_FolderProperty
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 212);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.listViewProperty);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V2_FormDF_FolderProperty";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
