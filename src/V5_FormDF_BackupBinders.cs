/*
 * Lets the user pick up to ten binder folders, or every registered binder, and copies each one
 * with all its subfolders into a chosen backup folder. Every button is routed through
 * DF_Button_Clicked. That handler fills a slot through DF_Select_Binder (a selection dialog plus
 * an ownership check), sets the destination through a folder browser whose last choice is kept in
 * the ini file, switches to all-binders mode through DF_Create_BinderAllList, or starts the copy.
 * Slot mode and all-binders mode clear each other's state, and sBackupOperation records which one
 * the start button runs: DF_Start_Backup or DF_Start_BackupAll. Both backups share
 * DF_Copy_BinderFolders, which mirrors the folder tree, records failures in bCopyError and steps a
 * looping progress bar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace DF_FileSearch
{
    /// <summary>
    /// ・「バインダー」のバックアップ
    /// </summary>
    public partial class V5_FormDF_BackupBinders : Form
    {
        /// <summary>
        /// Supplies the ownership check used on slot selection and the registered-binder list read
        /// by DF_Create_BinderAllList.
        /// </summary>
        private DFDataFile dataFile = new DFDataFile();

        /// <summary>
        /// Number of selectable slots; the backup code also uses it as the progress bar step of 10.
        /// </summary>
        private const int iBinderNumMax = 10;
        /// <summary>
        /// Capacity of sBinderNameAllList.
        /// </summary>
        private const int iBinderNumAllMax = 500;

        /// <summary>
        /// Slot i holds the full path of the binder picked with button i+1, or "" when the slot is
        /// empty or the user lacks ownership; null and empty slots are skipped by DF_Start_Backup.
        /// </summary>
        string[] sBinderNameList = new string[iBinderNumMax]; //インポートする「バインダー」の配列
        /// <summary>
        /// Index-aligned with sBinderNameList: index i of these four arrays is the on-screen row
        /// for slot i, filled in the constructor.
        /// </summary>
        Button[] aButton = new Button[iBinderNumMax];
        PictureBox[] aPictureBox = new PictureBox[iBinderNumMax];
        Label[] aLabel = new Label[iBinderNumMax];
        Label[] aLabelName = new Label[iBinderNumMax];

        /// <summary>
        /// Set only from the folder browser; both backup methods copy nothing unless it names an
        /// existing directory.
        /// </summary>
        string sBackUpFolderNameFull = ""; //保存フォルダ名（フルパス）

        /// <summary>
        /// Results of the last selection dialog, read by DF_Select_Binder right after
        /// DF_Get_BinderURL returns.
        /// </summary>
        string sBinderURL = ""; //バインダー名（フルパス）
        string sBinderName = ""; //バインダー名

        /// <summary>
        /// Number of valid leading entries in sBinderNameAllList, taken from dataFile.
        /// </summary>
        private int iBinderNumAll;
        string[] sBinderNameAllList = new string[iBinderNumAllMax];

        /// <summary>
        /// "All" after the select-all button, "" otherwise; decides which backup the start button
        /// runs and is reset after every start click.
        /// </summary>
        string sBackupOperation = "";

        /// <summary>
        /// Cleared at the start of each backup run and set by any failed copy step; chooses the
        /// final message.
        /// </summary>
        bool bCopyError = false; //コピーに失敗した項目があるか


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public V5_FormDF_BackupBinders()
        {
            // Must run first: the array builders below store references to the controls it creates
            // and would store nulls otherwise.
            InitializeComponent();

            DF_Create_ButtonArray();
            DF_Create_PictureBoxArray();
            DF_Create_LabelArray();
            DF_Create_LabelNameArray();
        }

        /// <summary>
        /// ボタンの配列を作成
        /// </summary>
        private void DF_Create_ButtonArray()
        {
            aButton[0] = buttonBinder1;
            aButton[1] = buttonBinder2;
            aButton[2] = buttonBinder3;
            aButton[3] = buttonBinder4;
            aButton[4] = buttonBinder5;
            aButton[5] = buttonBinder6;
            aButton[6] = buttonBinder7;
            aButton[7] = buttonBinder8;
            aButton[8] = buttonBinder9;
            aButton[9] = buttonBinder10;
        }
        /// <summary>
        /// ピクチャボックスの配列を作成
        /// </summary>
        private void DF_Create_PictureBoxArray()
        {
            aPictureBox[0] = pictureBoxBinder1;
            aPictureBox[1] = pictureBoxBinder2;
            aPictureBox[2] = pictureBoxBinder3;
            aPictureBox[3] = pictureBoxBinder4;
            aPictureBox[4] = pictureBoxBinder5;
            aPictureBox[5] = pictureBoxBinder6;
            aPictureBox[6] = pictureBoxBinder7;
            aPictureBox[7] = pictureBoxBinder8;
            aPictureBox[8] = pictureBoxBinder9;
            aPictureBox[9] = pictureBoxBinder10;
        }
        /// <summary>
        /// ラベルの配列を作成
        /// </summary>
        private void DF_Create_LabelArray()
        {
            aLabel[0] = labelBinder1;
            aLabel[1] = labelBinder2;
            aLabel[2] = labelBinder3;
            aLabel[3] = labelBinder4;
            aLabel[4] = labelBinder5;
            aLabel[5] = labelBinder6;
            aLabel[6] = labelBinder7;
            aLabel[7] = labelBinder8;
            aLabel[8] = labelBinder9;
            aLabel[9] = labelBinder10;
        }
        /// <summary>
        /// ラベルの配列を作成
        /// </summary>
        private void DF_Create_LabelNameArray()
        {
            aLabelName[0] = labelBinderName1;
            aLabelName[1] = labelBinderName2;
            aLabelName[2] = labelBinderName3;
            aLabelName[3] = labelBinderName4;
            aLabelName[4] = labelBinderName5;
            aLabelName[5] = labelBinderName6;
            aLabelName[6] = labelBinderName7;
            aLabelName[7] = labelBinderName8;
            aLabelName[8] = labelBinderName9;
            aLabelName[9] = labelBinderName10;
        }
        #region -----「戻る」ボタンをクリックした時の処理     private void DF_Button_Clicked(object sender, System.EventArgs e)       -----
        /// <summary>
        /// 「戻る」ボタンをクリックした時の処理
        /// </summary>
        private void DF_Button_Clicked(object sender, System.EventArgs e)
        {
            // Every button on the form is wired to this handler, so the clicked one is identified
            // by reference comparison.
            System.Windows.Forms.Button button = (System.Windows.Forms.Button)sender;

            // Any click clears the previous result message.
            labelMessage.Text = "";

            if (button == buttonBack) //「戻る」ボタンをクリック----------
            {
                Close();
                return;
            }
            else if (button == buttonBinder1) //「バインダー」選択ボタンをクリック----------
            {
                // Button n maps to slot n-1.
                DF_Select_Binder(0);
                return;
            }
            else if (button == buttonBinder2) //「バインダー」選択ボタンをクリック----------
            {
                DF_Select_Binder(1);
                return;
            }
            else if (button == buttonBinder3) //「バインダー」選択ボタンをクリック----------
            {
                DF_Select_Binder(2);
                return;
            }
            else if (button == buttonBinder4) //「バインダー」選択ボタンをクリック----------
            {
                DF_Select_Binder(3);
                return;
            }
            else if (button == buttonBinder5) //「バインダー」選択ボタンをクリック----------
            {
                DF_Select_Binder(4);
                return;
            }
            else if (button == buttonBinder6) //「バインダー」選択ボタンをクリック----------
            {
                DF_Select_Binder(5);
                return;
            }
            else if (button == buttonBinder7) //「バインダー」選択ボタンをクリック----------
            {
                DF_Select_Binder(6);
                return;
            }
            else if (button == buttonBinder8) //「バインダー」選択ボタンをクリック----------
            {
                DF_Select_Binder(7);
                return;
            }
            else if (button == buttonBinder9) //「バインダー」選択ボタンをクリック----------
            {
                DF_Select_Binder(8);
                return;
            }
            else if (button == buttonBinder10) //「バインダー」選択ボタンをクリック----------
            {
                DF_Select_Binder(9);
                return;
            }

            else if (button == buttonFolderBrowser) //「フォルダ参照」ボタンをクリック----------
            {
                // Key 251 holds the last used backup folder; it pre-selects the dialog and is
                // rewritten below.
                ReadIni readIni = new ReadIni();
                string sPath = readIni.ReadInitFile(251); //「"Backup-Folder" 保存先」を取得

                if (sPath != null && sPath.Length > 0)
                {
                    DF_FolderBrowserDialog.SelectedPath = sPath;
                }
                DF_FolderBrowserDialog.Description = "「バインダー」のバックアップ先フォルダを選択してください。";
                DF_FolderBrowserDialog.ShowNewFolderButton = true;

                DialogResult result = DF_FolderBrowserDialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    string sPathRecord = DF_FolderBrowserDialog.SelectedPath;
                    string sPathSelected = sPathRecord;

                    // Only a non-empty selection replaces the destination and is written back to
                    // the ini file.
                    if (sPathSelected.Length > 0)
                    {
                        sBackUpFolderNameFull = sPathRecord;
                        labelFolderName.Text = sPathRecord;
                        DF_FolderBrowserDialog.SelectedPath = sPathSelected;
                        sPath = readIni.ReadInitFile(251, "UPDATE", sPathRecord); //「"Backup-Folder" 保存先」を更新
                    }
                }
                return;
            }
            else if (button == buttonDoBackup) //「バインダー」バックアップボタンをクリック----------
            {
                // In "All" mode a confirmation dialog must return true before anything is copied;
                // otherwise the per-slot selections are backed up.
                if (sBackupOperation == "All")
                {
                    FormDF_Message message = new FormDF_Message("", "", "Backup-All");
                    message.ShowDialog();
                    if (message.bReturnValue == true)
                    {
                        DF_Start_BackupAll();
                        message.Close();
                    }
                }
                else
                {
                    DF_Start_Backup();
                }
                // Runs whether or not the backup ran or was confirmed, so all-binders mode has to
                // be chosen again before the next start.
                sBackupOperation = "";

                return;
            }

            else if (button == buttonBackupAll) //「すべての登録された「バインダー」を選択」ボタンをクリック----------
            {
                // Set before the list is built, and it stays "All" even when the display dialog is
                // not confirmed.
                sBackupOperation = "All";
                DF_Create_BinderAllList();
            }
        }
        #endregion

        #region -----「バインダー」を設定する処理①     private bool DF_Get_BinderURL()       -----
        /// <summary>
        /// 「バインダー」を設定する処理①
        /// </summary>
        private bool DF_Get_BinderURL()
        {
            // Returns false both when the selection dialog is not confirmed and when the ownership
            // check fails; the caller handles both alike.
            bool bOwner = false;

            sBinderURL = "";
            sBinderName = "";

            V5_FormDF_CabinetBinder_Manage formDF_Binder = new V5_FormDF_CabinetBinder_Manage("Backup-BinderSelect");
            formDF_Binder.ShowDialog();
            if (formDF_Binder.bStatus == true)
            {
                sBinderURL = formDF_Binder.sTopFolderFull;    //バインダー名（フルパス）
                sBinderName = formDF_Binder.sBinderName;    //バインダー名

                // Ownership is checked against the full path, not the display name.
                bOwner = dataFile.DF_Check_UserIsBinderOwner(sBinderURL); //このユーザーがこの「バインダー」の権限を持っているかどうかを判定する
            }
            return bOwner;
        }
        #endregion

        #region -----「バインダー」を設定する処理②     private void DF_Select_Binder(int index)       -----
        /// <summary>
        /// 「バインダー」を設定する処理②
        /// </summary>
        private void DF_Select_Binder(int index)
        {
            bool bOwner = false;

            // Picking a slot leaves all-binders mode by clearing its label and the mode flag.
            labelBinderAll.Text = ""; /// 「バインダー」ラベルを更新
            sBackupOperation = "";

            bOwner = DF_Get_BinderURL();
            if (bOwner == true)
            {
                // An owned but empty path clears the row instead of filling it.
                if (sBinderURL.Length > 0)
                {
                    sBinderNameList[index] = sBinderURL; //「バインダー」
                    aPictureBox[index].Visible = true; //ピクチャボックスを更新
                    aLabel[index].Visible = true;    //ラベルを更新
                    aLabelName[index].Visible = true;    //ラベルを更新

                    aLabel[index].Text = sBinderURL; //URL
                    aLabelName[index].Text = sBinderName; //「バインダー」名
                }
                else
                {
                    sBinderNameList[index] = ""; //「バインダー」
                    aPictureBox[index].Visible = false; //ピクチャボックスを更新
                    aLabel[index].Visible = false;    //ラベルを更新
                    aLabelName[index].Visible = false;    //ラベルを更新
                    aLabel[index].Text = "";   //URL
                    aLabelName[index].Text = "";   //「バインダー」名
                }
            }
            else
            {
                // The slot path is cleared so the backup skips it, but the row stays visible with
                // the binder name and a no-permission notice; after a cancelled dialog the name
                // shown is empty.
                sBinderNameList[index] = ""; //「バインダー」
                aPictureBox[index].Visible = true; //ピクチャボックスを更新
                aLabelName[index].Visible = true;    //ラベルを更新
                aLabelName[index].Text = sBinderName;    //ラベルを更新
                aLabel[index].Visible = true;    //ラベルを更新
                aLabel[index].Text = "この「バインダー」をバックアップする権限がありません。";    //ラベルを更新
            }
        }
        #endregion

        #region -----バックアップの開始処理（程度設定）     private void DF_Start_Backup()       -----
        /// <summary>
        /// バックアップの開始処理（程度設定）
        /// </summary>
        private void DF_Start_Backup()
        {
            string sParentFolder = "";
            string sParentFolderFull = "";

            // Checked before anything else; when the destination is missing nothing is copied and
            // only a message is shown.
            if (System.IO.Directory.Exists(sBackUpFolderNameFull))
            {
                progressBar.Minimum = 0;
                progressBar.Maximum = 100;
                progressBar.Value = 0;
                // Cleared here so a failure from an earlier run does not carry over into this
                // result.
                bCopyError = false;

                for (int iLoop = 0; iLoop < iBinderNumMax; iLoop++)
                {
                    if (sBinderNameList[iLoop] != null && sBinderNameList[iLoop].Length > 0)
                    {
                        sParentFolder = System.IO.Path.GetFileName(sBinderNameList[iLoop]);
                        sParentFolderFull = sBackUpFolderNameFull;

                        // The bar loops rather than measuring progress: each step adds 10, and
                        // once the value reaches 90 the next step drops it back to 10, e.g. 80 →
                        // 90 → 10 → 20. DF_Copy_BinderFolders steps it too, so one binder with two
                        // subfolders moves 0 → 10 here, then 20, 30, 40 inside the copy.
                        if (progressBar.Value < 90) 
                        {
                            progressBar.Value = progressBar.Value + iBinderNumMax;
                        }
                        else 
                        {
                            progressBar.Value = iBinderNumMax;
                        }   
                        // Each binder becomes a subfolder named after its last path segment
                        // directly under the destination; two binders with the same last segment
                        // share one target folder, and later files overwrite earlier ones.
                        DF_Copy_BinderFolders(sParentFolderFull, sBinderNameList[iLoop]);
                    }
                }

                progressBar.Value = 0;
                labelMessage.Text = bCopyError ? "・　一部のファイルをバックアップできませんでした。" : "・　バックアップが完了しました。";
            }
            else
            {
                labelMessage.Text = "・　保存先フォルダが見つかりません。";
            }

        }
        #endregion

        #region -----「バインダー」フォルダをコピー     private void DF_Copy_BinderFolders(string parentFolder, string binderURL)       -----
        /// <summary>
        /// 「バインダー」フォルダをコピー     
        /// </summary>
        private void DF_Copy_BinderFolders(string parentFolder, string binderURL)
        { 
            // An exception not caught by the inner blocks ends this folder's copy without setting
            // bCopyError.
            try
            {
                // Steps once per folder visited, with the same wrap rule as the callers.
                if (progressBar.Value < 90)
                {
                    progressBar.Value = progressBar.Value + iBinderNumMax;
                }
                else
                {
                    progressBar.Value = iBinderNumMax;
                }

                string sFolderToCopy;

                string compareFolderURLFull = "";

                sFolderToCopy = System.IO.Path.GetFileName(binderURL);

                compareFolderURLFull = "";
                // Example: parentFolder "D:\Backup" and binderURL "C:\Data\BinderA" give
                // "D:\Backup\BinderA"; on recursion that path becomes the parent for each
                // subfolder.
                compareFolderURLFull = parentFolder + @"\" + sFolderToCopy;

                // Failures here are noted for the result message. An uncreatable target or unreadable source leaves
                // this level uncopied, but the subfolder pass below still runs.
                try
                {
                    if (!System.IO.Directory.Exists(compareFolderURLFull))
                    {
                        System.IO.Directory.CreateDirectory(@compareFolderURLFull);
                    }

                    //下層のサブフォルダ・ファイルの情報を取得
                    if (System.IO.Directory.Exists(compareFolderURLFull))
                    {
                        string sFileName;
                        string sNewFullPath;

                        foreach (string sChildFullPath in System.IO.Directory.GetFiles(binderURL))
                        {
                            sFileName = System.IO.Path.GetFileName(sChildFullPath);
                            sNewFullPath = compareFolderURLFull + @"\" + sFileName;

                            // Files are overwritten. A file that fails to copy is skipped
                            // and noted, and the rest continue.
                            try
                            {
                                System.IO.File.Copy(sChildFullPath, sNewFullPath, true);
                            }
                            catch
                            {
                                bCopyError = true;
                            }
                        }
                    }
                }
                catch
                {
                    bCopyError = true;
                }

                try
                {

                    // 子フォルダが存在する場合
                    foreach (string idir in System.IO.Directory.GetDirectories(binderURL))
                    {
                        // Any subfolder whose path contains "System Volume Information" is skipped
                        // together with everything below it.
                        if (!idir.Contains("System Volume Information"))
                        {
                            // Depth-first: this folder's files are already copied before its
                            // subfolders are visited, each one fully before the next.
                            DF_Copy_BinderFolders(compareFolderURLFull, idir);
                        }
                    }
                }
                catch
                {
                    // A failure to list subfolders stops the descent at this level only; the
                    // caller's loop still goes on with the sibling folders.
                    bCopyError = true;
                }
            }
            catch
            {
            }

        }
        #endregion

        #region -----バックアップの開始処理（全「バインダー」）     private void DF_Start_BackupAll()       -----
        /// <summary>
        /// バックアップの開始処理（全「バインダー」）
        /// </summary>
        private void DF_Start_BackupAll()
        {
            string sParentFolder = "";
            string sParentFolderFull = "";

            if (System.IO.Directory.Exists(sBackUpFolderNameFull))
            {
                progressBar.Minimum = 0;
                progressBar.Maximum = 100;
                progressBar.Value = 0;
                bCopyError = false;

                // Zero registered binders gets its own message instead of the completion text.
                if (iBinderNumAll > 0)
                {
                    // Only the first iBinderNumAll entries are read, and empty ones among them are
                    // skipped.
                    for (int iLoop = 0; iLoop < iBinderNumAll; iLoop++)
                    {
                        if (sBinderNameAllList[iLoop] != null && sBinderNameAllList[iLoop].Length > 0)
                        {
                            sParentFolder = System.IO.Path.GetFileName(sBinderNameAllList[iLoop]);
                            sParentFolderFull = sBackUpFolderNameFull;

                            if (progressBar.Value < 90)
                            {
                                progressBar.Value = progressBar.Value + iBinderNumMax;
                            }
                            else
                            {
                                progressBar.Value = iBinderNumMax;
                            }

                            DF_Copy_BinderFolders(sParentFolderFull, sBinderNameAllList[iLoop]);
                        }
                    }

                    progressBar.Value = 0;
                    labelMessage.Text = bCopyError ? "・　一部のファイルをバックアップできませんでした。" : "・　バックアップが完了しました。";
                }
                else
                { 
                    progressBar.Value = 0;
                    labelMessage.Text = "・　登録されている「バインダー」がありません。";
                }
            }
            else
            {
                labelMessage.Text = "・　保存先フォルダが見つかりません。";
            }

        }
        #endregion

        #region -----登録された「バインダー」のバックアップリストを作成     private void DF_Create_BinderAllList()        -----
        /// <summary>
        /// 登録された「バインダー」のバックアップリストを作成
        /// </summary>
        private void DF_Create_BinderAllList()
        {
            // Clears the ten slots first, so slot selections and the all-binders list are never
            // both pending.
            DF_Reset_BinderNames();
            // Built before the dialog opens; the count and list are taken from dataFile only when
            // the dialog returns confirmed.
            dataFile.Create_BinderAllList();

            V5_FormDF_CabinetBinder_Manage formDF_Binder = new V5_FormDF_CabinetBinder_Manage("Binder-Display");
            formDF_Binder.ShowDialog();
            if (formDF_Binder.bStatus == true)
            {
                iBinderNumAll = 0;
                iBinderNumAll = dataFile.iBinderNumAll;

                // Blanks all 500 entries before the new list is copied in, so entries from a
                // longer earlier list do not remain.
                for (int iLoop = 0; iLoop < iBinderNumAllMax; iLoop++)
                {
                    sBinderNameAllList[iLoop] = "";
                }

                for (int iLoop = 0; iLoop < iBinderNumAll; iLoop++)
                {
                    sBinderNameAllList[iLoop] = dataFile.sBinderAllList[iLoop];
                }

                labelBinderAll.Text = "すべての登録された「バインダー」";
            }
            else
            {
                labelBinderAll.Text = "";
            }

        }
        #endregion

        #region -----すべての表示「バインダー」を消去     private void DF_Reset_BinderNames()       -----
        /// <summary>
        /// すべての表示「バインダー」を消去
        /// </summary>
        private void DF_Reset_BinderNames()
        {
            // Icons are hidden and texts emptied, but the labels' Visible flags are left as they
            // were.
            for (int iLoop = 0; iLoop < iBinderNumMax; iLoop++)
            {
                aLabel[iLoop].Text = "";
                aLabelName[iLoop].Text = "";
                aPictureBox[iLoop].Visible = false;
                sBinderNameList[iLoop] = "";
            }
        }
        #endregion
    }
}
