/*
 * Picks a binder either through the registered-cabinet dialog or through a folder browser. The
 * operation passed to the constructor is kept in sOperation and decides three things: the heading,
 * whether the cabinet button is shown, and what happens to a chosen folder. On the folder path, a
 * folder is first checked as binder data. In Register mode the form then fills its public fields
 * and closes. In other modes it checks ownership and opens the edit or database dialog modally,
 * staying open afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// 「バインダー」の選び方を選ぶ：登録された「バインダー」から（V5_FormDF_CabinetBinder_Manage）、
    /// またはフォルダから（「バインダー」データのあるフォルダ）。
    /// "Binder-Edit"：選んだ「バインダー」の設定を編集する（V4_FormDF_Migration_DF "DF-EDIT"）。
    /// "Register"：まだ登録されていない「バインダー」フォルダを選び、閉じた後に呼び出し側が
    /// bStatus、sBinderName、sBinderURL、sBinderURLSelected、sBinderDescription、sBinderColor を読む。
    /// 引数なし：「バインダー」データベースの編集（V4_FormDF_BinderSelection_TreeView "DBManager"）。
    /// </summary>
    public class V5_FormDF_BinderEdit_Selection : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Set true only in Register mode after a valid folder is taken; the back button and every
        /// other path leave it false.
        /// </summary>
        public bool bStatus = false;
        public string sBinderName = "";
        public string sBinderURL = "";
        public string sBinderURLSelected = "";
        public string sBinderDescription = "";
        public string sBinderColor = "";
        private string sOperation = "";
        private DFDataFile dataFile = new DFDataFile();
        private Label labelDescription;
        private Button buttonCabinet;
        private Button buttonFolder;
        private Label labelMessage;
        private Button buttonBack;
        private FolderBrowserDialog DF_FolderBrowserDialog;

        /// <summary>
        /// Chains to "DBManager", which lands in the final else branch of the constructor, as any
        /// unrecognised operation does.
        /// </summary>
        public V5_FormDF_BinderEdit_Selection() : this("DBManager")
        {
        }

        public V5_FormDF_BinderEdit_Selection(string operation)
        {
            this.InitializeComponent();
            this.sOperation = operation;
            this.labelMessage.Text = "";
            if (operation == "Binder-Edit")
            {
                this.labelDescription.Text = "・　編集する「バインダー」の選択";
            }
            else if (operation == "Register")
            {
                // Only a folder can be registered: a binder already in a cabinet is registered.
                this.labelDescription.Text = "・　登録する「バインダー」フォルダの選択";
                this.buttonCabinet.Visible = false;
            }
            else
            {
                this.labelDescription.Text = "・　データベースを編集する「バインダー」の選択";
            }
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            // Clears the previous error so that a message always refers to the latest click.
            this.labelMessage.Text = "";
            // Only "Binder-Edit" is passed through unchanged; every other operation reaches the
            // cabinet dialog as "Binder-Select".
            if (button == this.buttonCabinet)
            {
                // The cabinet dialog opens the edit or database dialog itself for the binder chosen.
                V5_FormDF_CabinetBinder_Manage formManage = new V5_FormDF_CabinetBinder_Manage(sOperation == "Binder-Edit" ? "Binder-Edit" : "Binder-Select");
                formManage.ShowDialog();
            }
            else if (button == this.buttonFolder)
            {
                ReadIni readIni = new ReadIni();
                // ReadInitFile(251) supplies a previously stored path; a null or empty result
                // leaves the browser at its own default start folder.
                string sPath = readIni.ReadInitFile(251);
                if (sPath != null && sPath.Length > 0)
                {
                    DF_FolderBrowserDialog.SelectedPath = sPath;
                }
                DF_FolderBrowserDialog.Description = "[ DF ]  「バインダー」フォルダを選択してください。";
                DF_FolderBrowserDialog.ShowNewFolderButton = false;
                // Cancel, or OK with an empty path, does nothing. The chosen path is written back
                // through the same entry with "UPDATE" before it is checked, so the next browse
                // starts there even if the folder turns out not to be a binder.
                if (DF_FolderBrowserDialog.ShowDialog() == DialogResult.OK && DF_FolderBrowserDialog.SelectedPath.Length > 0)
                {
                    readIni.ReadInitFile(251, "UPDATE", DF_FolderBrowserDialog.SelectedPath);
                    DF_Select_BinderFolder(DF_FolderBrowserDialog.SelectedPath);
                }
            }
            else if (button == this.buttonBack)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Acts on a folder chosen with the folder button.
        /// </summary>
        private void DF_Select_BinderFolder(string folderName)
        {
            // A folder that DF_Check_FolderIsRule rejects stops here with a message, and the form
            // stays open for another choice.
            if (!dataFile.DF_Check_FolderIsRule(folderName))
            {
                this.labelMessage.Text = "・　「バインダー」が見つかりません。「バインダー」フォルダを選択してください。";
                return;
            }
            // Register is tested before ownership, so registering never calls
            // DF_Check_UserIsOwner.
            if (sOperation == "Register")
            {
                this.sBinderURLSelected = folderName;
                this.sBinderURL = folderName;
                this.sBinderName = dataFile.DF_RuleData_GetRuleName(folderName);
                if (this.sBinderName.Length == 0)
                {
                    // Fallback when the binder data holds no name: for the folder D:\Docs\Invoices
                    // the name becomes "Invoices".
                    this.sBinderName = System.IO.Path.GetFileName(folderName);
                }
                this.sBinderDescription = dataFile.DF_RuleData_GetRuleDescription(folderName);
                // The colour is handed back as an empty string.
                this.sBinderColor = "";
                this.bStatus = true;
                this.Close();
            }
            else if (!dataFile.DF_Check_UserIsOwner(folderName))
            {
                this.labelMessage.Text = "・　「バインダー」を編集する権限がありません。";
            }
            else if (sOperation == "Binder-Edit")
            {
                // Passes the sPasswordCurrent field of the same dataFile instance on which the
                // ownership check just ran.
                V4_FormDF_Migration_DF formMigrationDF = new V4_FormDF_Migration_DF("DF-EDIT", folderName, "", dataFile.sPasswordCurrent, "", "");
                formMigrationDF.ShowDialog();
            }
            else
            {
                // "DBManager" and any other unrecognised operation end here.
                V4_FormDF_BinderSelection_TreeView formTreeView = new V4_FormDF_BinderSelection_TreeView("DBManager", folderName);
                formTreeView.ShowDialog();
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
        /// labelMessage gets a maximum size of 440 wide and 0 high, so long messages wrap onto more
        /// lines inside the 460-wide form. labelDescription keeps a placeholder until the
        /// constructor sets its text.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDescription = new Label();
            this.buttonCabinet = new Button();
            this.buttonFolder = new Button();
            this.labelMessage = new Label();
            this.buttonBack = new Button();
            this.DF_FolderBrowserDialog = new FolderBrowserDialog();
            this.SuspendLayout();
            // labelDescription
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new Font("Meiryo UI", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)128);
            this.labelDescription.ForeColor = Color.Navy;
            this.labelDescription.Location = new Point(12, 9);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.TabIndex = 10;
            this.labelDescription.Text = "・　";
            // buttonCabinet
            this.buttonCabinet.BackColor = Color.FromArgb(250, 250, 250);
            this.buttonCabinet.Cursor = Cursors.Hand;
            this.buttonCabinet.FlatStyle = FlatStyle.Popup;
            this.buttonCabinet.ForeColor = Color.Navy;
            this.buttonCabinet.Location = new Point(40, 44);
            this.buttonCabinet.Name = "buttonCabinet";
            this.buttonCabinet.Size = new Size(380, 40);
            this.buttonCabinet.TabIndex = 1;
            this.buttonCabinet.Text = "登録された「バインダー」から選択";
            this.buttonCabinet.UseVisualStyleBackColor = false;
            this.buttonCabinet.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonFolder
            this.buttonFolder.BackColor = Color.FromArgb(250, 250, 250);
            this.buttonFolder.Cursor = Cursors.Hand;
            this.buttonFolder.FlatStyle = FlatStyle.Popup;
            this.buttonFolder.ForeColor = Color.Navy;
            this.buttonFolder.Location = new Point(40, 96);
            this.buttonFolder.Name = "buttonFolder";
            this.buttonFolder.Size = new Size(380, 40);
            this.buttonFolder.TabIndex = 2;
            this.buttonFolder.Text = "「バインダー」フォルダから選択";
            this.buttonFolder.UseVisualStyleBackColor = false;
            this.buttonFolder.Click += new EventHandler(this.DF_Button_Clicked);
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(12, 150);
            this.labelMessage.MaximumSize = new Size(440, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 11;
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(373, 180);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 3;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V5_FormDF_BinderEdit_Selection
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 222);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.buttonCabinet);
            this.Controls.Add(this.buttonFolder);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V5_FormDF_BinderEdit_Selection";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
