/*
 * Builds and saves one "instruction" file for a binder, and tracks which destination folder inside
 * that binder is chosen in the folder tree. A left click on a tree node sets the target-folder
 * fields and calls DF_FolderName_ExtractComponent, which splits the folder's path below the binder
 * into up to eight level names kept in sFolderNameActualText. DF_Instruction_UpdateFile runs that
 * split again and writes the level names into the .ini with the rest of the form's fields, after
 * renaming or creating the file according to sOperation. It then writes a matching .txt
 * explanation beside the .ini. The tree's context menu is rebuilt each time it opens and acts by
 * comparing item texts.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V4_FormDF_MigrationDirect2Instruction : Form
    {
        /// <summary>
        /// 保存先フォルダの「バインダー」からの各階層のフォルダ名を sFolderNameActualText[0..7] に取り出す。
        /// 例：バインダー C:\B、保存先 C:\B\A\X → "A", "X"
        /// </summary>
        public void DF_FolderName_ExtractComponent(string ruleTopFolder, string ruleTargetFolder)
        {
            // All eight slots are cleared first, so levels left from an earlier, deeper folder do
            // not survive when the new folder is shallower.
            for (int i = 0; i < 8; i++)
            {
                sFolderNameActualText[i] = "";
            }

            string sRelative = dataFile.DF_ExtractDirNameDifference(ruleTopFolder, ruleTargetFolder);
            // Splitting on both '\\' and the platform separator with RemoveEmptyEntries drops
            // leading, trailing and doubled separators, so "\A\X" and "A\X\" both give the two
            // parts "A" and "X".
            string[] sParts = sRelative.Split(new char[] { '\\', Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            // Only the first eight levels are kept; a ninth or deeper level is ignored.
            for (int i = 0; i < sParts.Length && i < 8; i++)
            {
                sFolderNameActualText[i] = sParts[i];
            }
        }

        /// <summary>
        /// 「手順書」ファイル（バインダーの .dfconf\DF-Instruction-名前.ini）と説明文（.txt）を書き出す。
        /// EDIT で名前が変わった場合は先にファイル名を変更する。書き出せた場合 true。
        /// </summary>
        public bool DF_Instruction_UpdateFile()
        {
            ReadIni_Instruction iniInstruction = new ReadIni_Instruction();

            // The naming rules the file already holds (EDIT: the file itself, COPY: the copied
            // instruction). A new instruction keeps a rule of its own only when one was edited
            // for it; otherwise the binder's rules are used when it runs.
            string sSourceFileName = sInstructionFileName;
            string sNamingRule = sNameRuleRaw;
            // The index rule and the separator are carried along only when a naming rule exists;
            // with an empty sNameRuleRaw both start empty and are filled only if the source file
            // below exists.
            string sIndexRule = (sNameRuleRaw.Length > 0) ? sRuleKeywordRaw : "";
            string sSeparator = (sNameRuleRaw.Length > 0) ? sRuleFileNameSeparatorRaw : "";

            // For EDIT, the file is renamed before anything is written, so the writes land under
            // the new name; if the rename fails, nothing is written and false is returned.
            if (sOperation == "EDIT")
            {
                if (sInstructionName != sInstructionNameOriginal)
                {
                    if (!DF_Change_InstructionFileName())
                    {
                        return false;
                    }
                }
                // The field is read again after the possible rename, so the rules below are read
                // from whatever name the field holds now.
                sSourceFileName = sInstructionFileName;
            }
            else
            {
                // For a new or copied instruction, the name comes from the binder path and the
                // trimmed instruction name, e.g. binder C:\B and name " A " give
                // C:\B\.dfconf\DF-Instruction-A.ini.
                string sNewFileName = sRuleTopFolderNameFull + "\\.dfconf\\DF-Instruction-" + sInstructionName.Trim() + ".ini";
                // An existing instruction with the same name is never overwritten; the user gets a
                // message and false is returned.
                if (File.Exists(sNewFileName))
                {
                    FormDF_Message fMessage = new FormDF_Message("「手順書」の作成", "・\u3000同じ名前の「手順書」がすでに存在します。", "MESSAGE");
                    fMessage.ShowDialog();
                    return false;
                }
                // sSourceFileName still holds the previous file name, so a copy reads its naming
                // rules from the instruction it was copied from.
                sInstructionFileName = sNewFileName;
            }

            // When the source file exists, its keys 111, 112 and 505 replace the values taken from
            // the fields, so EDIT and COPY keep the rules that file already has.
            if (File.Exists(sSourceFileName))
            {
                sNamingRule = iniInstruction.ReadWriteInitFile(sSourceFileName, 111, "READ", "");
                sIndexRule = iniInstruction.ReadWriteInitFile(sSourceFileName, 112, "READ", "");
                sSeparator = iniInstruction.ReadWriteInitFile(sSourceFileName, 505, "READ", "");
            }

            // The split is recomputed here, so keys 301–308 match the current target even if no
            // tree click happened in this session.
            DF_FolderName_ExtractComponent(sRuleTopFolderNameFull, sRuleTargetFolderNameFull);

            ReadIni_TopFolder iniTopFolder = new ReadIni_TopFolder();
            string sFile = sInstructionFileName;

            iniInstruction.ReadWriteInitFile(sFile, 101, "WRITE", sBinderName);
            // Key 102 is copied from key 122 of the binder's own settings, read through
            // ReadIni_TopFolder on the binder folder.
            iniInstruction.ReadWriteInitFile(sFile, 102, "WRITE", iniTopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 122, "READ", ""));
            iniInstruction.ReadWriteInitFile(sFile, 103, "WRITE", sRuleTopFolderNameFull);
            iniInstruction.ReadWriteInitFile(sFile, 104, "WRITE", sRuleTargetFolderNameFull);
            iniInstruction.ReadWriteInitFile(sFile, 105, "WRITE", sInstructionName);
            iniInstruction.ReadWriteInitFile(sFile, 106, "WRITE", sInstructionDescription);
            iniInstruction.ReadWriteInitFile(sFile, 107, "WRITE", sOriginalFileSaveOption);
            iniInstruction.ReadWriteInitFile(sFile, 111, "WRITE", sNamingRule);
            iniInstruction.ReadWriteInitFile(sFile, 112, "WRITE", sIndexRule);

            // sKWEntry is not written in index order: entries 1–4 go to keys 201–204, entries 5–6
            // go to 210–211, and entry 0 goes to 205.
            iniInstruction.ReadWriteInitFile(sFile, 201, "WRITE", sKWEntry[1]);
            iniInstruction.ReadWriteInitFile(sFile, 202, "WRITE", sKWEntry[2]);
            iniInstruction.ReadWriteInitFile(sFile, 203, "WRITE", sKWEntry[3]);
            iniInstruction.ReadWriteInitFile(sFile, 204, "WRITE", sKWEntry[4]);
            iniInstruction.ReadWriteInitFile(sFile, 210, "WRITE", sKWEntry[5]);
            iniInstruction.ReadWriteInitFile(sFile, 211, "WRITE", sKWEntry[6]);
            iniInstruction.ReadWriteInitFile(sFile, 205, "WRITE", sKWEntry[0]);
            iniInstruction.ReadWriteInitFile(sFile, 206, "WRITE", sKeyInput);
            // The six keyword sets go to keys 221–226.
            for (int i = 0; i < 6; i++)
            {
                iniInstruction.ReadWriteInitFile(sFile, 221 + i, "WRITE", sKWSet[i]);
            }
            // One key per folder level: level 0 goes to 301 and level 7 goes to 308; unused levels
            // are written as empty strings.
            for (int i = 0; i < 8; i++)
            {
                iniInstruction.ReadWriteInitFile(sFile, 301 + i, "WRITE", sFolderNameActualText[i]);
            }

            iniInstruction.ReadWriteInitFile(sFile, 401, "WRITE", textBoxTag.Text);
            iniInstruction.ReadWriteInitFile(sFile, 402, "WRITE", sColorSelection);

            iniInstruction.ReadWriteInitFile(sFile, 501, "WRITE", sNamingOption);
            iniInstruction.ReadWriteInitFile(sFile, 502, "WRITE", sNamingPreFix);
            iniInstruction.ReadWriteInitFile(sFile, 503, "WRITE", sNamingPostFix);
            iniInstruction.ReadWriteInitFile(sFile, 504, "WRITE", sNamingFileName);
            iniInstruction.ReadWriteInitFile(sFile, 505, "WRITE", sSeparator);

            iniInstruction.ReadWriteInitFile(sFile, 901, "WRITE", sKWMultipleTableName);
            // Row i of the multiple-keyword table writes column 0 to key 911+i and column 1 to key
            // 921+i, e.g. row 2 writes keys 913 and 923.
            for (int i = 0; i < 6; i++)
            {
                iniInstruction.ReadWriteInitFile(sFile, 911 + i, "WRITE", sKWMultiple[i, 0]);
                iniInstruction.ReadWriteInitFile(sFile, 921 + i, "WRITE", sKWMultiple[i, 1]);
            }

            // The explanation sits beside the instruction: DF-Instruction-A.ini → DF-Instruction-A.txt
            string sFileNameExplanation = Path.GetDirectoryName(sFile) + "\\" + Path.GetFileNameWithoutExtension(sFile) + ".txt";
            DF_Instruction_ExplanationFile_Update(sFileNameExplanation, textBoxExplanation.Text);

            // Registration names the file relative to the binder's .dfconf folder.
            sInstructionFileNameAlone = Path.GetFileName(sFile);

            // The result only shows whether the .ini exists after the writes; the outcome of each
            // single write is not checked.
            return File.Exists(sFile);
        }

        /// <summary>
        /// フォルダ・ツリーで保存先フォルダが選択された時の処理
        /// </summary>
        private void DF_TreeView_NodeSelected(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The node is selected for every mouse button, so the context menu opened by a right
            // click works on the node under the pointer.
            treeView.SelectedNode = e.Node;

            // A right click only selects the node for the context menu.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // A click on the expand/collapse box only opens or closes the node and leaves the
            // target folder unchanged.
            if (treeView.HitTest(e.Location).Location == TreeViewHitTestLocations.PlusMinus)
            {
                return;
            }

            // The root node holds the binder's full path, so FullPath is the folder's full path.
            sRuleTargetFolderNameFull = e.Node.FullPath;
            // The current folder follows the newly chosen target.
            sRuleCurrentFolderNameFull = sRuleTargetFolderNameFull;
            labelInstructionFolderName.Text = sRuleTargetFolderNameFull;
            labelConfirmSaveFolder.Text = sRuleTargetFolderNameFull;

            // Keeps sFolderNameActualText in step with the new target right away.
            DF_FolderName_ExtractComponent(sRuleTopFolderNameFull, sRuleTargetFolderNameFull);
        }

        private void DF_TreeView_OpenContextMenu(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is rebuilt on every opening; ItemClicked compares these exact texts,
            // including the leading full-width space of the edit item, so both places must change
            // together.
            DFContextMenuStripTreeView.Items.Clear();
            DFContextMenuStripTreeView.Items.Add("フォルダの全展開");
            DFContextMenuStripTreeView.Items.Add("フォルダの縮小");
            DFContextMenuStripTreeView.Items.Add("-");
            DFContextMenuStripTreeView.Items.Add("　フォルダ階層の編集");
            DFContextMenuStripTreeView.Items.Add("-");
            DFContextMenuStripTreeView.Items.Add("メニューを閉じる");
            // Leaving Cancel false lets the menu open.
            e.Cancel = false;
        }

        private void DF_TreeView_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed before acting, so it is gone before any dialog opened below
            // appears.
            DFContextMenuStripTreeView.Close();

            // Items are matched by their text; the close item and the separators match nothing
            // here, so clicking them only closes the menu.
            if (e.ClickedItem.ToString() == "フォルダの全展開")
            {
                treeView.ExpandAll();
            }
            else if (e.ClickedItem.ToString() == "フォルダの縮小")
            {
                // The check guards an empty tree; after collapsing everything, the root is
                // expanded again so the first level of folders stays visible.
                if (treeView.Nodes.Count > 0)
                {
                    treeView.CollapseAll();
                    treeView.Nodes[0].Expand();
                }
            }
            else if (e.ClickedItem.ToString() == "　フォルダ階層の編集")
            {
                // Same as the folder tool button (owner and password check, then FormDF_FolderManage).
                DF_Button_Clicked(buttonToolFolderManage, EventArgs.Empty);
            }
        }
    }
}
