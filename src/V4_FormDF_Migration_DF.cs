/*
 * Runs one binder operation in a small dialog, chosen by the operation string given to the
 * constructor; that string decides which controls stay usable and what the action button does. All
 * buttons share DF_Button_Clicked, which dispatches to create (DF-NEW and DF-MAKEDF), edit, delete
 * or unregister. Creation validates the input, asks DF_CheckDir_ForRule for a free row in the
 * binder list, optionally collects transfer options, then writes .dfconf, the list row and the
 * per-folder databases, and finally registers the binder in the chosen cabinet. Edit and delete
 * keep the .dfconf, the binder list (through DF_Rule100_Update) and the cabinet entries in step.
 * The caller reads bStatus after the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// 「バインダー」の作成・移行・編集・削除・非登録・表示。
    /// "DF-NEW"：指定された場所に新しいフォルダを作り、「バインダー」にする。
    /// "DF-MAKEDF"：既存のフォルダを「バインダー」に移行する（ファイルはそのまま）。
    /// どちらも .dfconf\FileStore.ini（名前・説明文・所有者）、各フォルダの .DFCSVFolder\DFData.db を作り、
    /// 「バインダー」一覧（DF-Rule100FullConf.ini）と選ばれた「キャビネット」に登録する。
    /// "DF-EDIT"：名前と説明文の変更。"DF-DELETE"：「バインダー」データを消して登録を取り消す
    /// （ファイルは残す）。"DF-UNREGISTER"：非登録の確認（「キャビネット」からの削除は呼び出し側）。
    /// "Binder-Display"：表示のみ。閉じた後に bStatus を読む。
    /// </summary>
    public class V4_FormDF_Migration_DF : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Set true only after a completed create, edit or delete, or after an unregister is
        /// confirmed; it stays false when the dialog is closed with the back button.
        /// </summary>
        public bool bStatus = false;
        /// <summary>
        /// Any value other than the four action strings leaves the dialog in display-only mode.
        /// </summary>
        private string sOperation = "";
        private string sPasswordCurrent = "";
        /// <summary>
        /// The cabinet section picked through buttonCabinet; while it is empty, creation is
        /// refused.
        /// </summary>
        private string sSectionNameSelected = "";
        private DFDataFile dataFile = new DFDataFile();
        private Label labelDescription;
        private Label labelExplanation;
        private Label labelFolderTitle;
        private TextBox textBoxFolder;
        private Button buttonFolder;
        private Label labelNameTitle;
        private TextBox textBoxName;
        private Label labelDescriptionTitle;
        private TextBox textBoxDescription;
        private Label labelCabinetTitle;
        private Label labelCabinet;
        private Button buttonCabinet;
        private Label labelMessage;
        private Button buttonDo;
        private Button buttonBack;
        private FolderBrowserDialog DF_FolderBrowserDialog;

        /// <summary>
        /// Passing empty name and description makes the constructor read both from the folder's
        /// .dfconf.
        /// </summary>
        public V4_FormDF_Migration_DF(string operation, string folderName) : this(operation, folderName, "", "", "", "")
        {
        }

        public V4_FormDF_Migration_DF(string operation, string folderName, string option, string password, string binderName, string binderDescription)
        {
            this.InitializeComponent();
            this.sOperation = operation;
            this.sPasswordCurrent = password;
            this.labelMessage.Text = "";
            this.labelCabinet.Text = "";

            // A binder folder given by the caller: its name and description come from its .dfconf
            // unless the caller passes them.
            if (folderName.Length > 0)
            {
                this.textBoxFolder.Text = folderName;
                // A name or description passed by the caller wins; an empty one is read from the
                // folder.
                this.textBoxName.Text = binderName.Length > 0 ? binderName : dataFile.DF_RuleData_GetRuleName(folderName);
                this.textBoxDescription.Text = binderDescription.Length > 0 ? binderDescription : dataFile.DF_RuleData_GetRuleDescription(folderName);
            }

            // Only DF-NEW and DF-MAKEDF keep the folder button and the cabinet controls;
            // textBoxFolder is read-only from the designer, so a folder can be chosen only through
            // the dialog.
            if (operation == "DF-NEW")
            {
                this.labelDescription.Text = "・　新しい「バインダー」の作成";
                this.labelExplanation.Text = "指定された場所に「バインダー」名のフォルダを作成し、「バインダー」データを付け加えます。";
                this.labelFolderTitle.Text = "・　「バインダー」を作成する場所";
                this.buttonDo.Text = "「バインダー」の作成";
            }
            else if (operation == "DF-MAKEDF")
            {
                this.labelDescription.Text = "・　既存のフォルダを「バインダー」に移行";
                this.labelExplanation.Text = "既存のフォルダ階層をそのまま「バインダー」に移行します。\r\n今まで使っているフォルダ階層に「バインダー」データを付け加えます。保存されているファイルには何も変化はありません。";
                this.labelFolderTitle.Text = "・　「バインダー」に移行するフォルダ";
                this.buttonDo.Text = "「バインダー」に移行";
            }
            else
            {
                this.textBoxFolder.ReadOnly = true;
                this.buttonFolder.Visible = false;
                this.labelCabinetTitle.Visible = false;
                this.labelCabinet.Visible = false;
                this.buttonCabinet.Visible = false;
                if (operation == "DF-EDIT")
                {
                    this.labelDescription.Text = "・　「バインダー」の編集";
                    this.labelExplanation.Text = "「バインダー」の名前と説明文を変更します。";
                    this.buttonDo.Text = "「バインダー」設定の更新";
                }
                else
                {
                    // Delete, unregister and display only show the data, so name and description
                    // cannot be typed.
                    this.textBoxName.ReadOnly = true;
                    this.textBoxDescription.ReadOnly = true;
                    if (operation == "DF-DELETE")
                    {
                        this.labelDescription.Text = "・　「バインダー」の削除";
                        this.labelExplanation.Text = "「バインダー」データ（設定・データベース・サムネール）を削除し、登録を取り消します。\r\nフォルダ内のファイルはそのまま残ります。";
                        this.buttonDo.Text = "「バインダー」の削除";
                    }
                    else if (operation == "DF-UNREGISTER")
                    {
                        this.labelDescription.Text = "・　「バインダー」の非登録";
                        this.labelExplanation.Text = "「バインダー」を「キャビネット」の登録から取り消します。\r\n「バインダー」のフォルダとデータはそのまま残ります。";
                        this.buttonDo.Text = "「バインダー」の非登録";
                    }
                    else
                    {
                        // Any other operation string, "Binder-Display" included, hides the action
                        // button, so the dialog can only be closed.
                        this.labelDescription.Text = "・　「バインダー」の表示";
                        this.labelExplanation.Text = "";
                        this.buttonDo.Visible = false;
                    }
                }
            }
        }

        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            // Every button of the form is wired to this handler, so the sender is always a Button.
            Button button = (Button)sender;
            this.labelMessage.Text = "";
            if (button == this.buttonBack)
            {
                this.Close();
            }
            else if (button == this.buttonFolder)
            {
                ReadIni readIni = new ReadIni();
                // Key 251 of the application settings keeps the last folder chosen, and the
                // browser starts there when it is set.
                string sPath = readIni.ReadInitFile(251);
                if (sPath != null && sPath.Length > 0)
                {
                    DF_FolderBrowserDialog.SelectedPath = sPath;
                }
                DF_FolderBrowserDialog.Description = "[ DF ]  " + this.labelFolderTitle.Text.Replace("・　", "") + "を選択してください。";
                // A new folder can be made from the browser only when creating a binder.
                DF_FolderBrowserDialog.ShowNewFolderButton = (sOperation == "DF-NEW");
                if (DF_FolderBrowserDialog.ShowDialog() == DialogResult.OK && DF_FolderBrowserDialog.SelectedPath.Length > 0)
                {
                    string sFolder = DF_FolderBrowserDialog.SelectedPath;
                    // The choice is saved back to key 251 for the next time.
                    readIni.ReadInitFile(251, "UPDATE", sFolder);
                    this.textBoxFolder.Text = sFolder;
                    // When migrating with an empty name, the folder's last path part becomes the
                    // name, e.g. D:\Work\Projects gives "Projects".
                    if (sOperation == "DF-MAKEDF" && this.textBoxName.Text.Trim().Length == 0)
                    {
                        this.textBoxName.Text = Path.GetFileName(sFolder);
                    }
                }
            }
            else if (button == this.buttonCabinet)
            {
                V5_FormDF_CabinetBinder_Manage formManage = new V5_FormDF_CabinetBinder_Manage("Binder-New");
                formManage.ShowDialog();
                // The cabinet is taken only when the picker reports success; cancelling keeps the
                // earlier choice.
                if (formManage.bStatus)
                {
                    this.sSectionNameSelected = formManage.sSectionNameSelected;
                    this.labelCabinet.Text = formManage.sCabinetName;
                }
            }
            else if (button == this.buttonDo)
            {
                if (sOperation == "DF-NEW" || sOperation == "DF-MAKEDF")
                {
                    DF_Create_Binder();
                }
                else if (sOperation == "DF-EDIT")
                {
                    DF_Edit_Binder();
                }
                else if (sOperation == "DF-DELETE")
                {
                    DF_Delete_Binder();
                }
                else if (sOperation == "DF-UNREGISTER")
                {
                    // Unregistering only confirms here; the caller removes the binder from the
                    // cabinet after seeing bStatus.
                    this.bStatus = true;
                    this.Close();
                }
            }
        }

        private void DF_Show_Message(string message, bool error)
        {
            // Errors are shown in red and progress or success in green.
            this.labelMessage.ForeColor = error ? Color.Red : Color.Green;
            this.labelMessage.Text = message;
        }

        /// <summary>
        /// DF-NEW makes the folder location\name; DF-MAKEDF takes the folder as it is. Both then add
        /// the binder data and register the binder.
        /// </summary>
        private void DF_Create_Binder()
        {
            string sFolder = this.textBoxFolder.Text.Trim();
            string sName = this.textBoxName.Text.Trim();
            string sDescription = this.textBoxDescription.Text.Trim();

            if (sFolder.Length == 0)
            {
                DF_Show_Message("・　フォルダを選択してください。", true);
                return;
            }
            if (sName.Length == 0)
            {
                DF_Show_Message("・　「バインダー」名を入力してください。", true);
                return;
            }
            if (sSectionNameSelected.Length == 0)
            {
                DF_Show_Message("・　登録する「キャビネット」を選択してください。", true);
                return;
            }
            // For a new binder the name becomes a folder name, so it must pass the file-name
            // check; on failure the method returns without writing a message of its own.
            if (sOperation == "DF-NEW")
            {
                if (!dataFile.DF_Check_InvalidFileName(sName))
                {
                    return;
                }
                if (!Directory.Exists(sFolder))
                {
                    DF_Show_Message("・　作成する場所が見つかりません。", true);
                    return;
                }
                // The new folder is the location with the name appended after a backslash, and it
                // must not exist yet.
                sFolder = dataFile.DF_Remove_LastDollorSign(sFolder) + @"\" + sName;
                if (Directory.Exists(sFolder))
                {
                    DF_Show_Message("・　すでに同じ名前のフォルダがあります。", true);
                    return;
                }
            }
            else
            {
                if (!Directory.Exists(sFolder))
                {
                    DF_Show_Message("・　フォルダが見つかりません。", true);
                    return;
                }
                // A folder that is already a binder cannot be migrated again.
                if (dataFile.DF_Check_FolderIsRule(sFolder))
                {
                    DF_Show_Message("・　このフォルダはすでに「バインダー」です。", true);
                    return;
                }
            }

            // Also finds the first free slot of the binder list (dataFile.iIndexFirstEmpty).
            string sCheck = dataFile.DF_CheckDir_ForRule("Full", sName, sFolder);
            // Any result other than "OK" is an error text and is shown as it is.
            if (sCheck != "OK")
            {
                DF_Show_Message(sCheck, true);
                return;
            }

            // Moving a folder in: the transfer options (keywords, tag, explanation, colour) that
            // every file of the folder gets; the folder moves in only after a confirmed transfer.
            V3_FormDF_TransferToRule_Option formOption = null;
            if (sOperation == "DF-MAKEDF")
            {
                formOption = new V3_FormDF_TransferToRule_Option();
                formOption.ShowDialog();
                // Cancelling the options or not choosing GO ends the operation before anything is
                // written, since all writing happens in the try block below.
                if (!formOption.checkComplete || formOption.sDoTransfer != "GO")
                {
                    return;
                }
            }

            try
            {
                // CreateDirectory also creates every missing parent, so for DF-NEW this one call
                // makes the binder folder and its .dfconf at once.
                Directory.CreateDirectory(sFolder + @"\.dfconf");
                dataFile.DF_Create_ConfigFile(sFolder);
                dataFile.DF_Update_DFConfFile(sFolder, sName, sDescription);
                dataFile.DF_Include_RuleOwner(sFolder);

                V2_ReadWriteIni100 readWriteIni100 = new V2_ReadWriteIni100();
                // k is the free row found by DF_CheckDir_ForRule; the row's folder, name,
                // description and flag go to keys 100+k, 200+k, 300+k and 500+k, e.g. k=3 gives
                // 103, 203, 303 and 503.
                int k = dataFile.iIndexFirstEmpty;
                readWriteIni100.V2_ReadWriteIni100_Table("Full", "Write", 100 + k, sFolder);
                readWriteIni100.V2_ReadWriteIni100_Table("Full", "Write", 200 + k, sName);
                readWriteIni100.V2_ReadWriteIni100_Table("Full", "Write", 300 + k, sDescription);
                readWriteIni100.V2_ReadWriteIni100_Table("Full", "Write", 500 + k, "1");

                DF_Show_Message("・　「バインダー」データを作成しています・・・", false);
                // DoEvents lets the message paint before the database build, which can take a
                // while for a large folder tree.
                Application.DoEvents();
                // Every folder of the binder gets its .DFCSVFolder\DFData.db with a record per file.
                if (formOption == null)
                {
                    dataFile.DF_SQLDataFile_UpdateRuleFolder(sName, sFolder);
                }
                else
                {
                    ReadIni_TopFolder readTop = new ReadIni_TopFolder();
                    // Only non-empty colour descriptions are written, to the binder's settings
                    // keys 131+i.
                    for (int i = 0; i < formOption.sColorDescription.Length; i++)
                    {
                        if (formOption.sColorDescription[i].Length > 0)
                        {
                            readTop.ReadWriteInitFile(sFolder, 131 + i, "WRITE", formOption.sColorDescription[i]);
                        }
                    }
                    dataFile.DF_SQLDataFile_UpdateRuleFolder(sFolder, sName, sFolder, formOption.sTag, formOption.sExplanation, formOption.sColor, formOption.sColorDescription,
                        formOption.sKWSet, formOption.sKWEntry, formOption.sKWMultipleTableName, formOption.sKWMultiple);
                }

                // Cabinet registration comes last, after the binder's data exists.
                dataFile.Add_NewBinderToCabinet(sSectionNameSelected, sName, sFolder, sDescription, "");

                this.bStatus = true;
                // The action button is disabled so the same binder cannot be created twice; the
                // folder box shows the folder actually used, which for DF-NEW includes the name.
                this.buttonDo.Enabled = false;
                this.textBoxFolder.Text = sFolder;
                DF_Show_Message(sOperation == "DF-NEW" ? "・　「バインダー」が作成されました。" : "・　フォルダが「バインダー」に移行されました。", false);
            }
            catch (Exception ex)
            {
                // Steps finished before the exception, such as the .dfconf or the list row, are
                // not rolled back.
                DF_Show_Message("・　" + ex.Message, true);
            }
        }

        /// <summary>
        /// Writes the new name and description to the binder's .dfconf, the binder list and every
        /// cabinet entry with this folder.
        /// </summary>
        private void DF_Edit_Binder()
        {
            // The folder text is used as given, since the box is read-only in edit mode.
            string sFolder = this.textBoxFolder.Text;
            string sName = this.textBoxName.Text.Trim();
            string sDescription = this.textBoxDescription.Text.Trim();
            if (sName.Length == 0)
            {
                DF_Show_Message("・　「バインダー」名を入力してください。", true);
                return;
            }
            dataFile.DF_Update_DFConfFile(sFolder, sName, sDescription);
            DF_Rule100_Update(sFolder, sName, sDescription, false);

            V2_ReadWriteCabinet readWriteCabinet = new V2_ReadWriteCabinet();
            // Loads the cabinet list into sCabinetData and iCabinetNumRead, which the loop below
            // walks.
            dataFile.Read_CabinetIniFile();
            for (int i = 0; i < dataFile.iCabinetNumRead; i++)
            {
                string sSectionName = dataFile.sCabinetData[i, 0];
                // Each cabinet is scanned from BinderName1 upward, stopping at the first empty
                // name or after 100 slots.
                for (int j = 1; j <= 100; j++)
                {
                    if (readWriteCabinet.ReadWriteCabinet_Table("Read", sSectionName, "BinderName" + j, "").Length == 0)
                    {
                        break;
                    }
                    // Entries are matched by their exact folder string; only name and description
                    // are rewritten, and the folder stays the same.
                    if (readWriteCabinet.ReadWriteCabinet_Table("Read", sSectionName, "BinderURL" + j, "") == sFolder)
                    {
                        readWriteCabinet.ReadWriteCabinet_Table("Write", sSectionName, "BinderName" + j, sName);
                        readWriteCabinet.ReadWriteCabinet_Table("Write", sSectionName, "BinderDescription" + j, sDescription);
                    }
                }
            }
            this.bStatus = true;
            DF_Show_Message("・　「バインダー」の設定が更新されました。", false);
        }

        /// <summary>
        /// Removes the binder from the cabinets and the binder list and deletes its data folders
        /// (.dfconf, and .DFCSVFolder / .DFThumbnail in every folder). The user's files stay.
        /// </summary>
        private void DF_Delete_Binder()
        {
            string sFolder = this.textBoxFolder.Text;
            dataFile.Remove_BinderFromCabinetIniFile(this.textBoxName.Text);
            // Clears every list row that holds this folder.
            DF_Rule100_Update(sFolder, "", "", true);
            try
            {
                // AllDirectories returns every subfolder at any depth as one array before the loop
                // runs, so the binder's own .dfconf and the data folders of nested folders are all
                // found.
                foreach (string sDir in Directory.GetDirectories(sFolder, "*", SearchOption.AllDirectories))
                {
                    string sDirName = Path.GetFileName(sDir);
                    // Directory.Exists skips entries whose parent was already deleted earlier in
                    // the loop.
                    if ((sDirName == ".dfconf" || sDirName == ".DFCSVFolder" || sDirName == ".DFThumbnail") && Directory.Exists(sDir))
                    {
                        // A failure on one folder is ignored so the remaining ones are still
                        // deleted; the outer catch covers a binder folder that cannot be listed.
                        try
                        {
                            Directory.Delete(sDir, true);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
            // The dialog closes with success even when some data folders could not be removed.
            this.bStatus = true;
            this.Close();
        }

        /// <summary>
        /// Rewrites (or with remove clears) the binder-list rows whose folder is folderName.
        /// </summary>
        private void DF_Rule100_Update(string folderName, string binderName, string binderDescription, bool remove)
        {
            V2_ReadWriteIni100 readWriteIni100 = new V2_ReadWriteIni100();
            string[,] sRule100Table = readWriteIni100.DF_Rule100_Read("Full");
            // All 100 rows are checked, so duplicate rows for the same folder are all updated.
            for (int k = 0; k < 100; k++)
            {
                // 一覧の行は "\" で連結され、フォルダ・ダイアログの答えは "/" のこともあるので、区切りをそろえて比べる
                if (sRule100Table[k, 0].Replace('\\', '/') == folderName.Replace('\\', '/'))
                {
                    if (remove)
                    {
                        // Removal clears keys 100+k through 500+k of the row, e.g. k=7 clears 107,
                        // 207, 307, 407 and 507.
                        for (int j = 1; j <= 5; j++)
                        {
                            readWriteIni100.V2_ReadWriteIni100_Table("Full", "Write", j * 100 + k, "");
                        }
                    }
                    else
                    {
                        // An edit rewrites only name and description; the folder and the 500+k
                        // flag stay.
                        readWriteIni100.V2_ReadWriteIni100_Table("Full", "Write", 200 + k, binderName);
                        readWriteIni100.V2_ReadWriteIni100_Table("Full", "Write", 300 + k, binderDescription);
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

        /// <summary>
        /// All four buttons use the same click handler, and textBoxFolder starts read-only, so the
        /// constructor only has to hide or lock further controls per operation.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDescription = new Label();
            this.labelExplanation = new Label();
            this.labelFolderTitle = new Label();
            this.textBoxFolder = new TextBox();
            this.buttonFolder = new Button();
            this.labelNameTitle = new Label();
            this.textBoxName = new TextBox();
            this.labelDescriptionTitle = new Label();
            this.textBoxDescription = new TextBox();
            this.labelCabinetTitle = new Label();
            this.labelCabinet = new Label();
            this.buttonCabinet = new Button();
            this.labelMessage = new Label();
            this.buttonDo = new Button();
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
            // labelExplanation
            this.labelExplanation.AutoSize = true;
            this.labelExplanation.ForeColor = Color.FromArgb(60, 60, 60);
            this.labelExplanation.Location = new Point(24, 34);
            this.labelExplanation.MaximumSize = new Size(524, 0);
            this.labelExplanation.Name = "labelExplanation";
            this.labelExplanation.TabIndex = 11;
            // labelFolderTitle
            this.labelFolderTitle.AutoSize = true;
            this.labelFolderTitle.Location = new Point(24, 80);
            this.labelFolderTitle.Name = "labelFolderTitle";
            this.labelFolderTitle.TabIndex = 12;
            this.labelFolderTitle.Text = "・　「バインダー」フォルダ";
            // textBoxFolder
            this.textBoxFolder.Location = new Point(24, 100);
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.ReadOnly = true;
            this.textBoxFolder.Size = new Size(420, 21);
            this.textBoxFolder.TabIndex = 1;
            // buttonFolder
            this.buttonFolder.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonFolder.FlatStyle = FlatStyle.Popup;
            this.buttonFolder.ForeColor = Color.Black;
            this.buttonFolder.Location = new Point(452, 98);
            this.buttonFolder.Name = "buttonFolder";
            this.buttonFolder.Size = new Size(96, 25);
            this.buttonFolder.TabIndex = 2;
            this.buttonFolder.Text = "フォルダ参照";
            this.buttonFolder.UseVisualStyleBackColor = false;
            this.buttonFolder.Click += new EventHandler(this.DF_Button_Clicked);
            // labelNameTitle
            this.labelNameTitle.AutoSize = true;
            this.labelNameTitle.Location = new Point(24, 134);
            this.labelNameTitle.Name = "labelNameTitle";
            this.labelNameTitle.TabIndex = 13;
            this.labelNameTitle.Text = "・　「バインダー」名";
            // textBoxName
            this.textBoxName.ImeMode = ImeMode.Hiragana;
            this.textBoxName.Location = new Point(24, 154);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(524, 21);
            this.textBoxName.TabIndex = 3;
            // labelDescriptionTitle
            this.labelDescriptionTitle.AutoSize = true;
            this.labelDescriptionTitle.Location = new Point(24, 188);
            this.labelDescriptionTitle.Name = "labelDescriptionTitle";
            this.labelDescriptionTitle.TabIndex = 14;
            this.labelDescriptionTitle.Text = "・　説明文";
            // textBoxDescription
            this.textBoxDescription.ImeMode = ImeMode.Hiragana;
            this.textBoxDescription.Location = new Point(24, 208);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new Size(524, 21);
            this.textBoxDescription.TabIndex = 4;
            // labelCabinetTitle
            this.labelCabinetTitle.AutoSize = true;
            this.labelCabinetTitle.Location = new Point(24, 242);
            this.labelCabinetTitle.Name = "labelCabinetTitle";
            this.labelCabinetTitle.TabIndex = 15;
            this.labelCabinetTitle.Text = "・　登録する「キャビネット」";
            // labelCabinet
            this.labelCabinet.AutoSize = true;
            this.labelCabinet.ForeColor = Color.Green;
            this.labelCabinet.Location = new Point(40, 264);
            this.labelCabinet.Name = "labelCabinet";
            this.labelCabinet.TabIndex = 16;
            // buttonCabinet
            this.buttonCabinet.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonCabinet.FlatStyle = FlatStyle.Popup;
            this.buttonCabinet.ForeColor = Color.Black;
            this.buttonCabinet.Location = new Point(398, 258);
            this.buttonCabinet.Name = "buttonCabinet";
            this.buttonCabinet.Size = new Size(150, 25);
            this.buttonCabinet.TabIndex = 5;
            this.buttonCabinet.Text = "「キャビネット」の選択";
            this.buttonCabinet.UseVisualStyleBackColor = false;
            this.buttonCabinet.Click += new EventHandler(this.DF_Button_Clicked);
            // labelMessage
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(12, 300);
            this.labelMessage.MaximumSize = new Size(536, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 17;
            // buttonDo
            this.buttonDo.BackColor = Color.FromArgb(235, 255, 255);
            this.buttonDo.FlatStyle = FlatStyle.Popup;
            this.buttonDo.ForeColor = Color.Black;
            this.buttonDo.Location = new Point(318, 332);
            this.buttonDo.Name = "buttonDo";
            this.buttonDo.Size = new Size(150, 30);
            this.buttonDo.TabIndex = 6;
            this.buttonDo.UseVisualStyleBackColor = false;
            this.buttonDo.Click += new EventHandler(this.DF_Button_Clicked);
            // buttonBack
            this.buttonBack.BackColor = Color.FromArgb(234, 234, 234);
            this.buttonBack.FlatStyle = FlatStyle.Popup;
            this.buttonBack.ForeColor = Color.Black;
            this.buttonBack.Location = new Point(473, 332);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(75, 30);
            this.buttonBack.TabIndex = 7;
            this.buttonBack.Text = "戻る";
            this.buttonBack.UseVisualStyleBackColor = false;
            this.buttonBack.Click += new EventHandler(this.DF_Button_Clicked);
            // V4_FormDF_Migration_DF
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(560, 374);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelExplanation);
            this.Controls.Add(this.labelFolderTitle);
            this.Controls.Add(this.textBoxFolder);
            this.Controls.Add(this.buttonFolder);
            this.Controls.Add(this.labelNameTitle);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelDescriptionTitle);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.labelCabinetTitle);
            this.Controls.Add(this.labelCabinet);
            this.Controls.Add(this.buttonCabinet);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonDo);
            this.Controls.Add(this.buttonBack);
            this.Font = new Font("Meiryo UI", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "V4_FormDF_Migration_DF";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "インテリジェント・バインダー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
