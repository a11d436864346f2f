/*
 * Reacts to clicks in this form's cabinet/binder tree. It uses the clicked node's depth to update
 * the prompt label and the node icon. It then acts on the sOperation mode: it opens an instruction
 * .ini for editing, confirms and removes one, passes one to a summary dialog for registration,
 * starts a copy, or loads a chosen folder into the folder tree. Binder-level actions set
 * sBinderURL first, because DF_Get_NamingKeywordRule reads its naming rules from that field. The
 * helpers here build the shared icon list, collect instruction names from a folder and load one
 * instruction into the edit screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DF_FileSearch
{
    public partial class V4_FormDF_MigrationDirect2Instruction : Form
    {
        /// <summary>
        /// ノードが選択された時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DF_NodeSelected_CabinetBinder(object sender, TreeNodeMouseClickEventArgs e)
        {

            TreeNode tNode = treeViewCabinetBinder.SelectedNode;

            // Splitting FullPath on a backslash gives one segment per tree level. For example,
            // "Root\CabA\Binder1\Plan" splits into four parts, so the level is 3, the cabinet
            // segment is "CabA" and the binder segment is "Binder1".
            char[] sSeparator = new char[1] { '\\' };
            string[] sSplitString = e.Node.FullPath.Split(sSeparator);


            iNodeLevel = sSplitString.Length - 1;

            // The cabinet and binder names are written only when the node is deep enough, so
            // clicking a shallower node keeps the values from an earlier click.
            if (iNodeLevel > 0)
            {
                sCabinetName = sSplitString[1].ToString().Trim();
            }

            if (iNodeLevel > 1)
            {
                sBinderName = sSplitString[2].ToString().Trim();


            }

            // Each depth picks an icon index and a prompt. Depths 0 and 1 ask for a binder in
            // CREATE mode and for an instruction in EDIT, DELETE or REGISTER mode.
            if (iNodeLevel == 0)
            {
                iImageIndexNum = iKWGroupNamePosition;

                if (sOperation == "CREATE")

                {
                    labelMessage.Text = "・　バインダーを選択してください。";
                }

                else if (sOperation == "EDIT" || sOperation == "DELETE" || sOperation == "REGISTER")
                {
                    labelMessage.Text = "・　手順書を選択してください。";
                }


            }

            else if (iNodeLevel == 1)
            {
                iImageIndexNum = 9;

                if (sOperation == "CREATE")

                {
                    labelMessage.Text = "・　バインダーを選択してください。";
                }

                else if (sOperation == "EDIT" || sOperation == "DELETE" || sOperation == "REGISTER")
                {
                    labelMessage.Text = "・　手順書を選択してください。";
                }


            }

            else if (iNodeLevel == 2)
            {
                // トップフォルダの設定
                iImageIndexNum = 10;
                labelMessage.Text = "";

                if (sOperation == "EDIT" || sOperation == "DELETE" || sOperation == "REGISTER")
                {
                    labelMessage.Text = "・　手順書を選択してください。";
                }

            }

            else
            {
                // For depth 3 and deeper, the instruction modes use icon index 8 and every other
                // mode uses iKWSetTableEntryNum.
                if (sOperation == "EDIT" || sOperation == "DELETE" || sOperation == "REGISTER")
                {
                    labelMessage.Text = "";
                    iImageIndexNum = 8;

                }
                else
                {
                    labelMessage.Text = "";
                    iImageIndexNum = iKWSetTableEntryNum;

                }

            }


            // The index is a position in the image list built by DF_Install_ImageList, so which
            // picture appears depends on which resource files that method found.
            e.Node.ImageIndex = iImageIndexNum;


            // 手順書エディットの場合
            if (sOperation == "EDIT")
            {
                // The branches from here on form one else-if chain. In EDIT, DELETE or REGISTER
                // mode, a click at any depth other than 3 does nothing more. The final folder
                // branch is reached only in the other modes, for example CREATE at depth 2 or 3,
                // or COPY at depth 2.
                if (iNodeLevel == 3)
                {

                    // A depth-3 node's Tag holds the folder that contains the instruction file.
                    // The file path is rebuilt from that folder, the fixed prefix and the node
                    // text, and the binder URL is the parent of that folder.
                    string sInstructionFileName = e.Node.Text.Trim();
                    string sFullPath = e.Node.Tag.ToString().Trim();

                    string sInstructionFileNameExtention = sFullPath + "\\" + "DF-Instruction-" + sInstructionFileName + ".ini";

                    string sBinderURL = Path.GetDirectoryName(sFullPath);
                    // This field must be set before DF_Get_NamingKeywordRule runs, because that
                    // method reads its rule settings from sBinderURL.
                    this.sBinderURL = sBinderURL;
                    DF_Get_NamingKeywordRule();
                    labelBinderName.Text = sBinderName;
                    labelBinderURL.Text = sBinderURL;

                    // 手順書の編集　→　sInstructionFileName
                    DF_Edit_InstructionData(sInstructionFileNameExtention);
                }
            }

            // 手順書ファイルの削除の場合
            else if (sOperation == "DELETE")
            {
                if (iNodeLevel == 3)
                {

                    string sInstructionFileName = e.Node.Text.Trim();
                    string sFullPath = e.Node.Tag.ToString().Trim();


                    string sInstructionFileNameExtention = sFullPath + "\\" + "DF-Instruction-" + sInstructionFileName + ".ini";
                    string sInstructionFileNamePath = sFullPath + "\\" + "DF-Instruction-" + sInstructionFileName + ".ini";
                    string sInstructionFileNameOnly = "DF-Instruction-" + sInstructionFileName + ".ini";



                    string sBinderURL = Path.GetDirectoryName(sFullPath);
                    this.sBinderURL = sBinderURL;
                    labelBinderName.Text = sBinderName;
                    labelBinderURL.Text = sBinderURL;

                    // 手順書サマリー・画面を開く　→　sInstructionFileName
                    V2_FormDF_Instruction_Summary formDF_Instruction_Summary_input = new V2_FormDF_Instruction_Summary(
        sBinderURL, sBinderName,
        sInstructionFileNameOnly, "DELETE", ""
        );
                    // The summary dialog is modal. The unregister-and-delete steps run only when
                    // its bCloseCheck is true after the dialog returns.
                    formDF_Instruction_Summary_input.ShowDialog();
                    if (formDF_Instruction_Summary_input.bCloseCheck)
                    {
                        // Unregistering, deleting and rebuilding the tree run in that order inside
                        // one try block. A failure in an earlier step skips the later ones and is
                        // caught without any message.
                        try
                        {
                            // 手順書を登録解除する
                            V2_ReadWriteInstruction instRW_regist = new V2_ReadWriteInstruction();
                            // The instruction is unregistered before its file is removed. The call
                            // receives the full path, the bare file name and the binder URL.
                            instRW_regist.DF_Instruction_UnregisterInstruction(sInstructionFileNameExtention, sInstructionFileNameOnly, sInstructionFileNamePath, sBinderURL);

                            // 手順書を削除する
                            if (System.IO.File.Exists(sInstructionFileNameExtention))
                            {
                                // Once the file is gone, the cabinet/binder tree is rebuilt so
                                // that the deleted node no longer appears.
                                System.IO.File.Delete(sInstructionFileNameExtention);
                            }

                            if (System.IO.File.Exists(sInstructionFileNamePath))
                            {
                                System.IO.File.Delete(sInstructionFileNamePath);
                            }

                            // ツリービューをクリアして、再描画する
                            Create_TreeViewCabinetBinder();

                        }
                        catch
                        {

                        }

                    }

                }
            }

            // 手順書ファイルの登録の場合
            else if (sOperation == "REGISTER")
            {
                if (iNodeLevel == 3)
                {

                    string sInstructionFileName = e.Node.Text.Trim();
                    string sFullPath = e.Node.Tag.ToString().Trim();

                    string sInstructionFileNameExtention = sFullPath + "\\" + "DF-Instruction-" + sInstructionFileName + ".ini";
                    string sInstructionFileNamePath = sFullPath + "\\" + "DF-Instruction-" + sInstructionFileName + ".ini";
                    string sInstructionFileNameOnly = "DF-Instruction-" + sInstructionFileName + ".ini";


                    string sBinderURL = Path.GetDirectoryName(sFullPath);
                    this.sBinderURL = sBinderURL;
                    labelBinderName.Text = sBinderName;
                    labelBinderURL.Text = sBinderURL;

                    // 手順書サマリー・画面を開く　→　sInstructionFileName
                    V2_FormDF_Instruction_Summary formDF_Instruction_Summary_input = new V2_FormDF_Instruction_Summary(
        sBinderURL, sBinderName,
        sInstructionFileNameOnly, "REGISTER", ""
        );
                    // In REGISTER mode, confirming the summary dialog closes this whole form
                    // instead of refreshing the tree.
                    formDF_Instruction_Summary_input.ShowDialog();
                    if (formDF_Instruction_Summary_input.bCloseCheck)
                    {
                        Close();
                    }
                }
            }



            // 手順書ファイルのコピーの場合
            else if (sOperation == "COPY" && iNodeLevel == 3)
            {
                // The node Tag is the binder's .dfconf folder; the copy starts from the selected file.
                sBinderURL = Path.GetDirectoryName(e.Node.Tag.ToString().Trim());
                // The copy flow uses the binder URL as both the rule top folder and the top
                // folder. It loads the naming rules before DF_CopyProcessStart receives the file
                // name built from the node text.
                sRuleTopFolderNameFull = sBinderURL;
                sTopFolderFull = sBinderURL;
                labelBinderName.Text = sBinderName;
                labelBinderURL.Text = sBinderURL;
                DF_Get_NamingKeywordRule();
                DF_CopyProcessStart("DF-Instruction-" + e.Node.Text.Trim() + ".ini");
            }

            // フォルダの指定
            else if (iNodeLevel >= 2)
            {
                string sNodeName = "";
                string sNodeTag = "";

                // Text and Tag are checked for null. A node without a Tag still reaches the click
                // test, but the folder fields keep the paths from an earlier click.
                if (e.Node.Text != null)
                {
                    sNodeName = e.Node.Text.ToString().Trim();
                }
                if (e.Node.Tag != null)
                {
                    sNodeTag = e.Node.Tag.ToString().Trim();
                    // The single tag path becomes the top folder, the binder URL and the rule top
                    // folder at once.
                    sTopFolderFull = sNodeTag;
                    sBinderURL = sNodeTag;
                    sRuleTopFolderNameFull = sNodeTag;
                }

                // タグの中にパス名が登録されている
                string sFullPath = e.Node.FullPath;

                try
                {
                    if (e.Button == MouseButtons.Left)
                    {


                        // Hit-testing the click point separates a click on the expand/collapse
                        // glyph, which only toggles the node, from a click on the node itself. A
                        // click on the node shows the folder and instruction-name panels and
                        // builds the folder tree from the tag path.
                        TreeViewHitTestInfo hitTestInfo = treeViewCabinetBinder.HitTest(e.Location);

                        // 左クリックの場合、
                        if (hitTestInfo.Location != TreeViewHitTestLocations.PlusMinus)
                        {
                            labelBinderName.Text = sNodeName;
                            labelBinderURL.Text = sTopFolderFull;

                            groupBoxFolder.Visible = true;
                            groupBoxInstructionName.Visible = true;


                            DF_Create_TreeViewTopFolder(sTopFolderFull);


                        }

                    }


                }
                catch (System.Exception ex)
                {

                }



            }

        }



        /// <summary>
        /// Loads up to fifteen resource images into one list shared by the cabinet/binder tree and
        /// its context menu. Each image is added only if its file exists, so a missing file shifts
        /// every later index. With all files present, index 8 is the sPathBlack image, 9 the
        /// cabinet image and 10 the binder image, which the click handler assigns.
        /// </summary>
        public void DF_Install_ImageList()
        {
            try
            {

                ImageList iconImageList = new ImageList();
                // ImageSize is 19x19, so the 16x16, 20x20 and 30x22 source images are all scaled
                // to that size.
                iconImageList.ImageSize = new Size(19, 19);

                // ファイルイメージ
                string sStartupPath = System.Windows.Forms.Application.StartupPath;

                string sPathClick = sStartupPath + @"\Resources\CheckMark-20x20.jpg";
                string sPathWhite = sStartupPath + @"\Resources\FileWhite16x16.bmp";
                string sPathFolder = sStartupPath + @"\Resources\Folder16x16.bmp";
                string sPathRed = sStartupPath + @"\Resources\FileColor1W-255-0-0-16x16.bmp";
                string sPathPink = sStartupPath + @"\Resources\FileColor2W-255-192-255-16x16.bmp";
                string sPathCyan = sStartupPath + @"\Resources\FileColor3W-0-255-255-16x16.bmp";
                string sPathGreen = sStartupPath + @"\Resources\FileColor4W-0-192-0-16x16.bmp";
                string sPathBlue = sStartupPath + @"\Resources\FileColor5W-100-100-255-16x16.bmp";
                string sPathBlack = sStartupPath + @"\Resources\FileColor6W-White-16x16.bmp";
                string sPathCabinet = sStartupPath + @"\Resources\Cabinet-16x16.jpg";
                string sPathBinder = sStartupPath + @"\Resources\Binder-30x22-All.jpg";
                string sPathLogo = sStartupPath + @"\Resources\PlazaLogo-8-16x16.bmp";

                string sPathW10Folder = sStartupPath + @"\Resources\Folder-Win10.ico";
                string sPathW10FolderExpand = sStartupPath + @"\Resources\DF-FolderExpand2.jpg";
                string sPathW10FolderClose = sStartupPath + @"\Resources\DF-FolderClose.jpg";



                // ファイルイメージを追加
                if (System.IO.File.Exists(sPathClick))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathClick));
                }

                if (System.IO.File.Exists(sPathWhite))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathWhite));
                }

                if (System.IO.File.Exists(sPathFolder))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathFolder));
                }

                if (System.IO.File.Exists(sPathRed))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathRed));
                }

                if (System.IO.File.Exists(sPathPink))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathPink));
                }

                if (System.IO.File.Exists(sPathCyan))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathCyan));
                }

                if (System.IO.File.Exists(sPathGreen))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathGreen));
                }

                if (System.IO.File.Exists(sPathBlue))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathBlue));
                }

                if (System.IO.File.Exists(sPathBlack))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathBlack));
                }

                if (System.IO.File.Exists(sPathCabinet))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathCabinet));
                }

                if (System.IO.File.Exists(sPathBinder))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathBinder));
                }

                if (System.IO.File.Exists(sPathLogo))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathLogo));
                }


                if (System.IO.File.Exists(sPathW10Folder))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathW10Folder));
                }

                if (System.IO.File.Exists(sPathW10FolderExpand))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathW10FolderExpand));
                }

                if (System.IO.File.Exists(sPathW10FolderClose))
                {
                    iconImageList.Images.Add(Image.FromFile(sPathW10FolderClose));
                }



                // Any exception while loading an image skips these two assignments, so neither
                // control receives this list.
                treeViewCabinetBinder.ImageList = iconImageList;
                DFContextMenuStripTreeView.ImageList = iconImageList;


            }
            catch (System.Exception ex)
            {

            }

        }


        /// <summary>
        /// Returns how many instruction files the folder holds and writes their names, without the
        /// prefix, into sInstructionFiles starting at index 0. A missing folder returns 0 and
        /// leaves the array unchanged.
        /// </summary>
        private int DF_Get_InstructionFilesFromBinder(string url)
        {
            int record = 0;

            if (Directory.Exists(url))
            {

                foreach (string s in Directory.GetFiles(url))
                {
                    string sExtension = System.IO.Path.GetExtension(s);
                    string sFileName = System.IO.Path.GetFileNameWithoutExtension(s);

                    // DF-Instruction-
                    if (sFileName.Contains("DF-Instruction") && sExtension.Contains("ini"))
                    {
                        string sFileName2 = sFileName.Substring(15, (sFileName.Length - 15));
                        // The array is filled by position and never cleared, so entries past the
                        // returned count may still hold names from an earlier call.
                        sInstructionFiles[record] = sFileName2;
                        record = record + 1;

                    }

                }

            }

            return record;

        }



        /// <summary>
        /// 手順書の読込と編集（EDIT時の動作）
        /// </summary>
        /// <param name="instructionFileNameFull"></param>
        private void DF_Edit_InstructionData(string instructionFileNameFull)
        {

            // The current and original file-name fields both start from the same path.
            // DF_Instruction_ReadFile is then called with it, followed by
            // DF_Instruction_DisplayData.
            sInstructionFileName = instructionFileNameFull;
            sInstructionFileNameOriginal = sInstructionFileName;

            // ファイルを読み込む
            DF_Instruction_ReadFile(sInstructionFileName);

            // 画面に表示する
            DF_Instruction_DisplayData();

        }



        /// <summary>
        /// ネーミングに関連したデータを取得する
        /// </summary>
        public void DF_Get_NamingKeywordRule()
        {
            // C160ini引き出し　トップフォルダ名,ファイル名リスト
            ReadIni_TopFolder rInit = new ReadIni_TopFolder();

            // All four reads take their folder from sBinderURL, so callers set that field first.
            // Keys 31, 32, 41 and 42 select the entries named in the inline comments.
            sRuleTopFolderNameCurrent = sBinderURL;

            // C201  ネーミングキーワードルールの読込み　読込み
            sRuleFileNameRaw =
                rInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 31, "READ", ""); // 4.2.1.2 ﾌｧｲﾙ命名ﾙｰﾙ生フォーマット
            sRuleFileNameSeparatorRaw =
                rInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 32, "READ", ""); // 4.2.1.3 ﾌｧｲﾙ命名ﾙｰﾙ　ｾﾊﾟﾚｰﾀ・ﾌｫｰﾏｯﾄ
            sRuleKeywordRaw =
                rInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 41, "READ", ""); // 4.2.2 ﾃﾞｨﾚｸﾄﾘ各階層のＮＫ用単語
            sDATA1Name =
                rInit.ReadWriteInitFile(sRuleTopFolderNameCurrent, 42, "READ", ""); // 4.2.2 データの棚卸情報

        }




        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container only when disposing is true, then lets
            // the base Form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
