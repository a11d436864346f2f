/*
 * These tests drive the storing wizard, the instruction editor, the naming-rule editor and the
 * folder manager end to end inside a throwaway cabinet, then check what ends up on disk, in the
 * binder's SQLite rows and in the INI files. The constructor builds a fresh temp tree and points
 * DF_APPDATA at it, so every test starts from the same binder, naming rule and keyword rule;
 * Dispose closes leftover forms and deletes the tree. Helpers call the forms' event handlers
 * directly with synthetic event args instead of real input. AnswerDialogs and
 * AnswerFolderDialogAndWizard poll with a WinForms timer so that they can answer modal dialogs
 * that block the call that opened them. PickBinderAndFolder, FillKeywords and FinishAndSave must
 * run in that order, because each step clicks the button that opens the next wizard page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DF_FileSearch;
using Xunit;
using static DF_FileSearch.Tests.FormAccess;

namespace DF_FileSearch.Tests
{
    /// <summary>
    /// Storing files into binders: the storing wizard V4_FormDF_MigrationDirect2, the
    /// instruction editor V4_FormDF_MigrationDirect2Instruction and running an instruction, the
    /// naming rule editor V4_FormDF_FileIndexRuleEdit and the folder editor FormDF_FolderManage.
    /// Each test builds a cabinet with one binder (BinderA, folder 2024), drives the forms through
    /// their own handlers as their buttons and trees do, answers the dialogs they open, and checks
    /// the stored files, the binder's DFData.db and the INI files.
    /// </summary>
    [Collection("DF_APPDATA")]
    public class MigrationTests : IDisposable
    {
        // FileInfo slots of sSQLiteDataList
        private const int iFileName = 2, iKeyInput = 19, iOriginalFileName = 20, iTag = 38, iExplanation = 39,
            iCreationDateTime = 41, iKWSSetName = 55, iKWSTitle1 = 56, iKWS1 = 57;

        /// <summary>
        /// Temp directory unique to each test instance, named from a GUID without hyphens; it holds
        /// appdata, the binder and the inbox, and Dispose deletes it.
        /// </summary>
        private readonly string root;
        private readonly string binder;
        private readonly string folder2024;
        /// <summary>
        /// Source folder outside the binder, where NewFile writes the files that the tests then
        /// store.
        /// </summary>
        private readonly string inbox;

        public MigrationTests()
        {
            root = Path.Combine(Path.GetTempPath(), "dfmig_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "appdata"));
            // The variable is process-wide, which is why the class is in the DF_APPDATA
            // collection: xUnit runs the tests of one collection one at a time, so no test sees
            // another test's appdata.
            Environment.SetEnvironmentVariable("DF_APPDATA", Path.Combine(root, "appdata"));

            binder = Path.Combine(root, "BinderA");
            folder2024 = Path.Combine(binder, "2024");
            inbox = Path.Combine(root, "inbox");
            // The binder's .dfconf folder is created up front; the tests later look there for
            // instruction INI files, their companion .txt files and DF-KeyInput.csv.
            Directory.CreateDirectory(Path.Combine(binder, ".dfconf"));
            Directory.CreateDirectory(folder2024);
            Directory.CreateDirectory(inbox);

            DFDataFile dataFile = new DFDataFile();
            dataFile.DF_Update_DFConfFile(binder, "BinderA", "見積書の保管");
            // Later code reaches BinderA in the cabinet trees as Nodes[0].Nodes[0].Nodes[0], so
            // that path depends on this being the only cabinet, holding only this binder.
            new V2_ReadWriteCabinet().ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "キャビネット1");
            dataFile.Add_NewBinderToCabinet("Cabinet1", "BinderA", binder, "見積書の保管", "ColorRed");

            // naming rule: key input and the source name, joined by "-"; keywords: key input and keyword 1
            ReadIni_TopFolder top = new ReadIni_TopFolder();
            // Key 31 lists the parts of the naming rule in order. With key input 見積 and source
            // report.txt, a stored file is named 見積-report.txt, as most tests expect.
            top.ReadWriteInitFile(binder, 31, "WRITE", "$DATA1$,$SOURCE$");
            top.ReadWriteInitFile(binder, 32, "WRITE", "1");
            // Key 41 is the keyword rule. Instruction_ColorWithTagInKeywordRule overwrites it
            // before it creates its instruction.
            top.ReadWriteInitFile(binder, 41, "WRITE", "$DATA1$,$OPT1$");
        }

        public void Dispose()
        {
            // ToArray takes a snapshot first, because closing a form removes it from
            // Application.OpenForms, and changing that collection while enumerating it would
            // throw.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Exceptions are swallowed so that one form failing to close does not stop the
                // other forms or the directory from being cleaned up.
                try { f.Close(); } catch { }
            }
            // Deleting can fail while a file in the tree is still open. That failure is ignored so
            // that it cannot replace the test's own result.
            try { Directory.Delete(root, true); } catch { }
        }

        // ---------------------------------------------------------------- helpers

        private static void Click(Form f, string button)
        {
            // The button is passed as sender because one handler, DF_Button_Clicked, serves every
            // button named here and must tell them apart.
            Call(f, "DF_Button_Clicked", Get<Button>(f, button), EventArgs.Empty);
        }

        /// <summary>A left click on the right edge of the tree: on the node's row, never on its plus/minus box.</summary>
        private static void ClickNode(Form f, string handler, TreeView tree, TreeNode node)
        {
            Call(f, handler, tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
        }

        /// <summary>Checks a radio button; its handler runs last, as for the button the user picks.</summary>
        private static void Choose(Form f, string radioButton, string handler)
        {
            RadioButton rb = Get<RadioButton>(f, radioButton);
            // Checked is set before the handler runs, so the handler sees the new state as it
            // would after a real click. Setting it also unchecks the other radio buttons in the
            // same container.
            rb.Checked = true;
            Call(f, handler, rb, EventArgs.Empty);
        }

        private static TreeNode Child(TreeNode parent, string text)
        {
            // First throws when no child has that text, so a missing folder or instruction node
            // fails the test at this point.
            return parent.Nodes.Cast<TreeNode>().First(n => n.Text == text);
        }

        /// <summary>
        /// An existing inbox file with the same name is overwritten. The default text is "data".
        /// </summary>
        private string NewFile(string name, string text = "data")
        {
            string path = Path.Combine(inbox, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Lets paths stored with either separator be compared: for example, C:\t\a and C:/t/a both
        /// become C:/t/a.
        /// </summary>
        private static string Norm(string path)
        {
            return path.Replace('\\', '/');
        }

        /// <summary>
        /// Runs act and answers every modal dialog it opens: a confirmation is accepted, a name
        /// input gets newName, the instruction summary runs its action, the closing message and
        /// any warning are closed. The texts of the closing messages are collected in finished.
        /// </summary>
        private static void AnswerDialogs(Action act, List<string> finished = null, string newName = "")
        {
            // Each dialog is answered once only. The timer keeps ticking every 100 ms while a
            // dialog stays open, and without this set each tick would post another click.
            var answered = new HashSet<Form>();
            // A System.Windows.Forms timer ticks on the UI thread. It still fires while act is
            // blocked in ShowDialog, because the modal loop keeps pumping messages.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // The form under test was opened with Show, not as a modal dialog, so it is
                    // skipped here along with hidden forms.
                    if (!f.Modal || !f.Visible || answered.Contains(f)) continue;
                    answered.Add(f);
                    Form d = f;
                    // Posted, so that a dialog opened by the answer gets its own turn.
                    d.BeginInvoke(new Action(() =>
                    {
                        // A FormDF_Message is a confirmation, and OK accepts it so that the
                        // operation goes ahead.
                        if (d is FormDF_Message) Click(d, "buttonOK");
                        else if (d is V2_FormDF_Instruction_Summary) Click(d, "buttonInstructionSelect");
                        else if (d is FormDF_KeywordNewNameInput)
                        {
                            // The name is typed before OK, so the calling form reads newName as
                            // the user's input. The default empty string is used when the test
                            // does not care.
                            Get<TextBox>(d, "textBoxNewName").Text = newName;
                            Click(d, "buttonOK");
                        }
                        else
                        {
                            if (d is FormDF_MessageFinish && finished != null)
                            {
                                // Joins the Text of each direct child control with newlines, so a
                                // test can look for a word such as BinderA anywhere in the closing
                                // message.
                                finished.Add(string.Join("\n", d.Controls.Cast<Control>().Select(c => c.Text)));
                            }
                            // Any other modal form, including the closing message once recorded,
                            // is closed without an answer.
                            d.Close();
                        }
                    }));
                }
            };
            // The timer is started before act, so that it is already ticking when act blocks in a
            // modal loop. The finally stops it even if act throws, so no stray timer answers
            // dialogs in later tests.
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Fails the test with the file name if reading the row reports failure. The reader is
        /// returned so callers can index sSQLiteDataList with the slot constants.
        /// </summary>
        private static DFDataFile Record(string storedFile)
        {
            DFDataFile reader = new DFDataFile();
            Assert.True(reader.DF_SQLDataFile_ReadRecord(storedFile), "no DFData.db row for " + storedFile);
            return reader;
        }

        /// <summary>
        /// The file window on folder 2024 of BinderA, filtered by a keyword as typed into its
        /// search box (Enter); returns the file names it lists.
        /// </summary>
        private static List<string> FileWindowList(string keyword)
        {
            // A new file window for each call. The caller only gets names back, and the window is
            // closed before returning.
            var w = new V4_FormDF_FileSearch3("File", "", "FILE", "");
            w.Show();
            TreeView tree = Get<TreeView>(w, "treeViewCabinetBinder");
            // Path to folder 2024 under BinderA, the same Nodes[0].Nodes[0].Nodes[0] route that
            // the wizard helpers use.
            ClickNode(w, "DF_NodeSelected_CabinetBinder", tree, Child(tree.Nodes[0].Nodes[0].Nodes[0], "2024"));
            TextBox search = Get<TextBox>(w, "textBoxSearchText");
            search.Text = keyword;
            // Keys.Return is the Enter key, which makes the handler apply the typed keyword as a
            // filter.
            Call(w, "DF_SimpleFilter_KeyDown", search, new KeyEventArgs(Keys.Return));
            // Sub-item 2 holds the row kind and sub-item 1 the name. Folder and Binder rows are
            // dropped, and rows with fewer than three sub-items are skipped before index 2 is
            // read.
            List<string> names = Get<ListView>(w, "listView").Items.Cast<ListViewItem>()
                .Where(i => i.SubItems.Count > 2 && i.SubItems[2].Text != "Folder" && i.SubItems[2].Text != "Binder")
                .Select(i => i.SubItems[1].Text).ToList();
            w.Close();
            return names;
        }

        /// <summary>Binder selection, then folder 2024, then on to the keyword step.</summary>
        private static void PickBinderAndFolder(V4_FormDF_MigrationDirect2 f, string folderName)
        {
            // Showing the form first runs its Load work before its trees are read.
            f.Show();
            Click(f, "buttonBinderSelection");
            TreeView cabinets = Get<TreeView>(f, "treeViewCabinetBinder");
            TreeNode binderNode = cabinets.Nodes[0].Nodes[0].Nodes[0];
            // Guards the fixed tree path, so a change in the cabinet tree's shape fails here with
            // a clear message and not at a wrong node.
            Assert.Equal("BinderA", binderNode.Text);
            ClickNode(f, "DF_NodeSelected_CabinetBinder", cabinets, binderNode);

            TreeView folders = Get<TreeView>(f, "treeView");
            // folders.Nodes[0] is the binder's root, and the chosen folder is one of its children.
            ClickNode(f, "TreeView_NodeMouseClicked", folders, Child(folders.Nodes[0], folderName));
            Click(f, "buttonNext1");
        }

        /// <summary>
        /// The keyword step as the user fills it: a key input typed into its box and the keyword set
        /// the keyword-set dialog returns (set name, titles and values).
        /// </summary>
        private static void FillKeywords(Form f, string keyInput)
        {
            Get<ComboBox>(f, "comboBoxKeyInput").Text = keyInput;
            // Only the arrays the form holds are changed. In the stored row, kwEntry[0] ends up as
            // the set name (取引先), kwEntry[1] as keyword 1 (A社) and kwSet[0] as title 1 (会社名), as
            // FileStore_StoresFileInChosenFolder checks.
            string[] kwEntry = Get<string[]>(f, "sKWEntry");
            string[] kwSet = Get<string[]>(f, "sKWSet");
            kwEntry[0] = "取引先";
            kwEntry[1] = "A社";
            kwSet[0] = "会社名";
        }

        /// <summary>Keyword step done; file name, tag and memo steps; then save.</summary>
        private static List<string> FinishAndSave(V4_FormDF_MigrationDirect2 f)
        {
            // Next2 leaves the keyword step and Next3 the file-name step. Tag and memo are typed
            // into step four's boxes before Next4 is clicked.
            Click(f, "buttonNext2");
            Click(f, "buttonNext3");
            Get<TextBox>(f, "textBoxTag").Text = "至急";
            Get<TextBox>(f, "textBoxExplanation").Text = "第1四半期";
            Click(f, "buttonNext4");
            var finished = new List<string>();
            // Saving opens confirmations, which are accepted, and closing messages, which are
            // collected. Callers usually expect one closing message per save.
            AnswerDialogs(() => Click(f, "buttonFileSave"), finished);
            return finished;
        }

        /// <summary>
        /// Creates the instruction "見積書整理" (binder BinderA, folder 2024, key input "見積",
        /// keyword set 取引先 / A社) with the instruction editor, as the tools window opens it.
        /// </summary>
        private string CreateInstruction(string name)
        {
            // CREATE mode starts with an empty instruction and fills it in from the steps below.
            var f = new V4_FormDF_MigrationDirect2Instruction("CREATE", "");
            f.Show();
            TreeView cabinets = Get<TreeView>(f, "treeViewCabinetBinder");
            ClickNode(f, "DF_NodeSelected_CabinetBinder", cabinets, cabinets.Nodes[0].Nodes[0].Nodes[0]);

            TreeView folders = Get<TreeView>(f, "treeView");
            // The instruction editor's folder tree uses DF_TreeView_NodeSelected, whereas the
            // wizard's uses TreeView_NodeMouseClicked.
            ClickNode(f, "DF_TreeView_NodeSelected", folders, Child(folders.Nodes[0], "2024"));

            Get<TextBox>(f, "textBoxInstructionName").Text = name;
            Get<TextBox>(f, "textBoxInstructionDescription").Text = "見積書をA社の2024へ";
            Click(f, "buttonNext1");
            Get<ComboBox>(f, "comboBoxKeyInput").Text = "見積";
            FillKeywords(f, "見積");
            Click(f, "buttonNext2");
            Click(f, "buttonNext3");
            Get<TextBox>(f, "textBoxTag").Text = "定型";
            Click(f, "buttonNext4");
            AnswerDialogs(() => Click(f, "buttonFileSave"));
            // bCloseCheck becomes true once the save has gone through.
            // Instruction_CreateWithExistingName expects it to stay false when the save is
            // refused.
            Assert.True(f.bCloseCheck);
            // The path is built from the name (.dfconf\DF-Instruction-<name>.ini) and not read
            // from the form. Callers that assert the file exists are therefore also checking this
            // naming.
            return Path.Combine(binder, ".dfconf", "DF-Instruction-" + name + ".ini");
        }

        private static string[,] Registered()
        {
            return new V2_ReadWriteInstruction().DF_Instruction_Read();
        }

        private static bool IsRegistered(string fileName)
        {
            string[,] table = Registered();
            // Reads column 0 of the first 100 rows as instruction file names, so the returned
            // table must have at least 100 rows. Empty rows simply don't match.
            for (int i = 0; i < 100; i++)
            {
                if (table[i, 0] == fileName) return true;
            }
            return false;
        }

        /// <summary>
        /// Keys used by the tests: 103 binder path, 104 folder path, 105 name, 106 description, 111
        /// naming rule, 201 keyword 1, 206 key input, 301 folder name, 401 tag, 501 rule setting.
        /// </summary>
        private static string ReadInstruction(string file, int key)
        {
            return new ReadIni_Instruction().ReadWriteInitFile(file, key, "READ", "");
        }

        private void OpenInstructionNode(V4_FormDF_MigrationDirect2Instruction f, string name)
        {
            f.Show();
            TreeView cabinets = Get<TreeView>(f, "treeViewCabinetBinder");
            TreeNode binderNode = cabinets.Nodes[0].Nodes[0].Nodes[0];
            // Instructions appear as children of the binder node. Clicking one acts in the mode
            // given to the form's constructor: EDIT and COPY load it, and DELETE removes it after
            // a confirmation.
            ClickNode(f, "DF_NodeSelected_CabinetBinder", cabinets, Child(binderNode, name));
        }

        // ---------------------------------------------------------------- jobs

        [Fact]
        public void FileStore_StoresFileInChosenFolder_NamedByRule_WithKeywords()
        {
            string source = NewFile("report.txt", "見積の内容");
            // One second of margin, so that a storing time saved without fractions of a second
            // still falls inside the range checked below.
            DateTime before = DateTime.Now.AddSeconds(-1);

            // FILESTORE mode with a single source path; the other constructor takes an array and a
            // count.
            var f = new V4_FormDF_MigrationDirect2("FILESTORE", source);
            PickBinderAndFolder(f, "2024");
            FillKeywords(f, "見積");
            List<string> finished = FinishAndSave(f);

            string stored = Path.Combine(folder2024, "見積-report.txt");
            Assert.True(File.Exists(stored));
            Assert.Equal("見積の内容", File.ReadAllText(stored));
            Assert.True(File.Exists(source));   // 元のファイルをそのまま残す (default)
            Assert.Single(finished);
            Assert.Contains("BinderA", finished[0]);

            // what the file window reads for the stored file
            DFDataFile row = Record(stored);
            Assert.Equal("見積-report.txt", row.sSQLiteDataList[iFileName]);
            Assert.Equal("見積", row.sSQLiteDataList[iKeyInput]);
            Assert.Equal("取引先", row.sSQLiteDataList[iKWSSetName]);
            Assert.Equal("会社名", row.sSQLiteDataList[iKWSTitle1]);
            Assert.Equal("A社", row.sSQLiteDataList[iKWS1]);
            Assert.Equal("至急", row.sSQLiteDataList[iTag]);
            Assert.Equal("第1四半期", row.sSQLiteDataList[iExplanation]);
            Assert.Equal(Norm(source), Norm(row.sSQLiteDataList[iOriginalFileName]));
            Assert.InRange(DateTime.Parse(row.sSQLiteDataList[iCreationDateTime]), before, DateTime.Now);   // the time of storing

            // the file window lists it when searched by its keyword, and not by another one
            Assert.Contains("見積-report.txt", FileWindowList("A社"));
            Assert.DoesNotContain("見積-report.txt", FileWindowList("B社"));

            // the key input is counted for the next storing in this binder
            string[] keyInputs = File.ReadAllLines(Path.Combine(binder, ".dfconf", "DF-KeyInput.csv"), System.Text.Encoding.GetEncoding("shift_jis"));
            // The first line holds the key input and the second its count, which is 1 after a
            // single storing in this binder.
            Assert.Equal("見積", keyInputs[0]);
            Assert.Equal("1", keyInputs[1]);
        }

        [Fact]
        public void SeveralFiles_AreStoredTogether_EachNamedFromItsOwnSource()
        {
            string[] sources = { NewFile("a.txt", "A"), NewFile("b.txt", "B") };

            // FILESEARCH mode with two sources. Each stored name is built from its own source
            // name, with the one key input 請求 shared by both.
            var f = new V4_FormDF_MigrationDirect2("FILESEARCH", sources, 2);
            PickBinderAndFolder(f, "2024");
            FillKeywords(f, "請求");
            FinishAndSave(f);

            Assert.Equal("A", File.ReadAllText(Path.Combine(folder2024, "請求-a.txt")));
            Assert.Equal("B", File.ReadAllText(Path.Combine(folder2024, "請求-b.txt")));
            // The keyword and the key input each reach the row of each file, not just the first
            // one.
            Assert.Equal("A社", Record(Path.Combine(folder2024, "請求-a.txt")).sSQLiteDataList[iKWS1]);
            Assert.Equal("請求", Record(Path.Combine(folder2024, "請求-b.txt")).sSQLiteDataList[iKeyInput]);
        }

        [Fact]
        public void Instruction_Create_WritesFileAndRegistersIt()
        {
            string file = CreateInstruction("見積書整理");

            Assert.True(File.Exists(file));
            Assert.Equal("見積書整理", ReadInstruction(file, 105));
            Assert.Equal(Norm(binder), Norm(ReadInstruction(file, 103)));
            Assert.Equal(Norm(folder2024), Norm(ReadInstruction(file, 104)));
            // Key 301 holds only the folder's own name, whereas 104 holds its full path.
            Assert.Equal("2024", ReadInstruction(file, 301));
            Assert.Equal("見積", ReadInstruction(file, 206));
            Assert.Equal("A社", ReadInstruction(file, 201));
            Assert.Equal("定型", ReadInstruction(file, 401));
            Assert.Equal("RuleNew", ReadInstruction(file, 501));
            Assert.True(IsRegistered("DF-Instruction-見積書整理.ini"));
        }

        [Fact]
        public void Instruction_Edit_UpdatesFile_AndRenameMovesAndReregistersIt()
        {
            string file = CreateInstruction("見積書整理");

            var f = new V4_FormDF_MigrationDirect2Instruction("EDIT", "");
            OpenInstructionNode(f, "見積書整理");
            // Opening the node has loaded the saved name into the form before it is changed.
            Assert.Equal("見積書整理", Get<TextBox>(f, "textBoxInstructionName").Text);
            Get<TextBox>(f, "textBoxInstructionName").Text = "見積書整理B";
            Get<TextBox>(f, "textBoxInstructionDescription").Text = "説明を変更";
            AnswerDialogs(() => Click(f, "buttonFileSave"));

            string renamed = Path.Combine(binder, ".dfconf", "DF-Instruction-見積書整理B.ini");
            // A rename moves the INI file: the old name is gone and the registration table follows
            // it.
            Assert.False(File.Exists(file));
            Assert.True(File.Exists(renamed));
            Assert.Equal("説明を変更", ReadInstruction(renamed, 106));
            Assert.Equal("A社", ReadInstruction(renamed, 201));
            Assert.False(IsRegistered("DF-Instruction-見積書整理.ini"));
            Assert.True(IsRegistered("DF-Instruction-見積書整理B.ini"));
        }

        [Fact]
        public void Instruction_Copy_MakesSecondInstructionUnderNewName()
        {
            string file = CreateInstruction("見積書整理");

            var f = new V4_FormDF_MigrationDirect2Instruction("COPY", "");
            OpenInstructionNode(f, "見積書整理");
            Get<TextBox>(f, "textBoxInstructionName").Text = "見積書整理コピー";
            AnswerDialogs(() => Click(f, "buttonFileSave"));

            string copy = Path.Combine(binder, ".dfconf", "DF-Instruction-見積書整理コピー.ini");
            // A copy leaves the original file and its registration in place and adds a second
            // pair.
            Assert.True(File.Exists(file));
            Assert.True(File.Exists(copy));
            Assert.Equal("見積書整理コピー", ReadInstruction(copy, 105));
            Assert.Equal(Norm(folder2024), Norm(ReadInstruction(copy, 104)));
            Assert.Equal("A社", ReadInstruction(copy, 201));
            Assert.True(IsRegistered("DF-Instruction-見積書整理.ini"));
            Assert.True(IsRegistered("DF-Instruction-見積書整理コピー.ini"));
        }

        [Fact]
        public void Instruction_Delete_RemovesFileAndRegistration()
        {
            string file = CreateInstruction("見積書整理");

            var f = new V4_FormDF_MigrationDirect2Instruction("DELETE", "");
            // In DELETE mode, opening the node performs the deletion. Its confirmation is answered
            // inside AnswerDialogs because it blocks the call.
            AnswerDialogs(() => OpenInstructionNode(f, "見積書整理"));

            Assert.False(File.Exists(file));
            Assert.False(IsRegistered("DF-Instruction-見積書整理.ini"));
        }

        [Fact]
        public void RunningAnInstruction_StoresTheFileAsItSays()
        {
            CreateInstruction("見積書整理");
            string source = NewFile("quote.txt", "Q");

            var f = new V4_FormDF_MigrationDirect2("FILESTORE", source);
            f.Show();
            ListView list = Get<ListView>(f, "listView");
            // The row is found by the instruction name in sub-item 1. First fails the test if the
            // wizard does not list the instruction.
            ListViewItem item = list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "見積書整理");
            item.Selected = true;
            // A single click selects the row first, and the double click then runs it. The summary
            // dialog is accepted through buttonInstructionSelect.
            Call(f, "DF_ListView_Clicked", list, EventArgs.Empty);
            var finished = new List<string>();
            AnswerDialogs(() => Call(f, "DF_ListView_DoubleClicked", list, EventArgs.Empty), finished);

            // The stored name comes from the instruction's key input 見積 and the binder's naming
            // rule, in the same way as with manual storing.
            string stored = Path.Combine(folder2024, "見積-quote.txt");
            Assert.True(File.Exists(stored));
            Assert.Single(finished);
            DFDataFile row = Record(stored);
            Assert.Equal("A社", row.sSQLiteDataList[iKWS1]);
            // Both the keyword and the tag come from the instruction, since this test typed
            // neither.
            Assert.Equal("定型", row.sSQLiteDataList[iTag]);
        }

        [Fact]
        public void RunningAnInstructionTwice_ForAnOutlookMailWithAnApostrophe_KeepsOneRow()
        {
            string file = CreateInstruction("見積書整理");
            // Key 206 is the instruction's key input. The single quote in the value is the point
            // of this test.
            new ReadIni_Instruction().ReadWriteInitFile(file, 206, "WRITE", "O'Brien");   // key input
            for (int run = 0; run < 2; run++)
            {
                // The same instruction runs twice through the execute entry point, without any
                // form, against the same binder.
                new V2_InstructionExecute().DF_Instruction_Execute("MS-OUTLOOK", new[] { "" }, 1, Path.GetFileName(file), "NONE", binder);
            }

            // The folder's database is opened directly, so the count covers every row in FileInfo
            // and does not depend on the file window's filters.
            using (var cn = new System.Data.SQLite.SQLiteConnection("Data Source=" + Path.Combine(folder2024, ".DFCSVFolder", "DFData.db")))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "SELECT COUNT(*) FROM FileInfo";
                // SQLite returns COUNT(*) as a long. Exactly one row after two runs means the
                // second run did not add another row.
                Assert.Equal(1L, (long)cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void FolderFileList_FileWithARedMark_ShowsTheRedFileIcon()
        {
            // The file is written straight into folder 2024, and only its colour is set, without
            // going through the wizard.
            string file = Path.Combine(folder2024, "mark.txt");
            File.WriteAllText(file, "x");
            new DFDataFile().DF_ReadWriteCSVFile_Component(file, "WRITE", "$COLOR$", "DFColor1");
            // as the storing wizard's folder list opens it
            AssertShowsRedMark(() => Get<ListView>(new FormDF_Migration_FileList(folder2024, "", binder), "listView"), "mark.txt");
        }

        [Fact]
        public void EditedNamingRule_NamesTheNextStoredFile()
        {
            var edit = new V4_FormDF_FileIndexRuleEdit("Full", "NAME", binder, "BinderA");
            edit.Show();
            // remove the parts the rule has, then: fixed text 見積書 + source name, joined by "_"
            while (Get<TextBox>(edit, "textBoxE1").Text.Length > 0)
            {
                Call(edit, "DF_EntryButton_Clicked", Get<Button>(edit, "buttonE1"), EventArgs.Empty);
                Click(edit, "buttonDelete");
            }
            // Fixed text is added before the source name, so the order of parts in the rule
            // follows the order of the Add clicks.
            Choose(edit, "radioButtonString", "DF_Radiobutton_CheckedChanged");
            Get<ComboBox>(edit, "comboBoxFixText").Text = "見積書";
            Click(edit, "buttonAdd");
            Choose(edit, "radioButtonFileName", "DF_Radiobutton_CheckedChanged");
            Click(edit, "buttonAdd");
            // The underscore separator is chosen last, and buttonEdit then saves the whole rule.
            Choose(edit, "radioButtonSepaUnder", "DF_Radiobutton_Separator_CheckedChanged");
            Click(edit, "buttonEdit");
            Assert.Equal("COMPLETED", edit.sComplete);
            // Key 31 keeps the fixed text as written and the source as $SOURCE$; the separator is
            // not part of this key. So memo.txt is stored as 見積書_memo.txt.
            Assert.Equal("見積書,$SOURCE$", new ReadIni_TopFolder().ReadWriteInitFile(binder, 31, "READ", ""));
            edit.Close();

            string source = NewFile("memo.txt");
            var f = new V4_FormDF_MigrationDirect2("FILESTORE", source);
            PickBinderAndFolder(f, "2024");
            // No keywords are filled in; the new rule does not use the key input.
            FinishAndSave(f);

            Assert.True(File.Exists(Path.Combine(folder2024, "見積書_memo.txt")));
        }

        [Fact]
        public void NamingRule_LastPartMovedDown_KeepsEveryPartWhenOneIsAdded()
        {
            var edit = new V4_FormDF_FileIndexRuleEdit("Full", "NAME", binder, "BinderA");
            edit.Show();
            // the rule holds $DATA1$ and $SOURCE$; the last part is moved down, then one is added
            Call(edit, "DF_EntryButton_Clicked", Get<Button>(edit, "buttonE2"), EventArgs.Empty);
            Click(edit, "buttonDown");
            Choose(edit, "radioButtonUserName", "DF_Radiobutton_CheckedChanged");
            Click(edit, "buttonAdd");
            Click(edit, "buttonEdit");

            Assert.Equal("$DATA1$,$SOURCE$,$USER$", new ReadIni_TopFolder().ReadWriteInitFile(binder, 31, "READ", ""));
        }

        [Fact]
        public void NamingRule_ForANewInstructionFile_IsSavedIntoIt()
        {
            string file = Path.Combine(root, "新しい手順書.ini");
            // The target INI file does not exist yet, and it sits in the temp root rather than in
            // .dfconf.
            var edit = new V4_FormDF_FileIndexRuleEdit("NAME", file, binder, "新しい手順書", "", "");
            edit.Show();
            Choose(edit, "radioButtonFileName", "DF_Radiobutton_CheckedChanged");
            Click(edit, "buttonAdd");
            Click(edit, "buttonEdit");

            Assert.Equal("COMPLETED", edit.sComplete);
            // In an instruction file, key 111 holds the naming rule, here just the source name.
            Assert.Equal("$SOURCE$", ReadInstruction(file, 111));
        }

        [Fact]
        public void FolderManage_CreatesRenamesAndDeletesBinderFolders()
        {
            var f = new FormDF_FolderManage(binder, "BinderA");
            f.Show();
            TreeView tree = Get<TreeView>(f, "treeView");

            // The selection is set directly, with no click, and the folder buttons act on
            // tree.SelectedNode.
            tree.SelectedNode = Child(tree.Nodes[0], "2024");
            // The name dialog gets 4月, so the new folder is created under the selected folder
            // 2024.
            AnswerDialogs(() => Click(f, "buttonNewFolder"), null, "4月");
            Assert.True(Directory.Exists(Path.Combine(folder2024, "4月")));

            // The test relies on the tree already showing the new child, since Child fails if 4月
            // is missing.
            tree.SelectedNode = Child(Child(tree.Nodes[0], "2024"), "4月");
            AnswerDialogs(() => Click(f, "buttonRename"), null, "5月");
            Assert.False(Directory.Exists(Path.Combine(folder2024, "4月")));
            Assert.True(Directory.Exists(Path.Combine(folder2024, "5月")));

            tree.SelectedNode = Child(Child(tree.Nodes[0], "2024"), "5月");
            // The folder is empty, so the delete goes through once its confirmation is accepted.
            AnswerDialogs(() => Click(f, "buttonDelete"));
            Assert.False(Directory.Exists(Path.Combine(folder2024, "5月")));
            Assert.Equal("COMPLETED", f.sCompleted);
        }

        /// <summary>
        /// Runs act; its folder dialog is answered OK on the folder it opens on, and the storing
        /// wizard it opens stores into BinderA\2024 with key input "見積" and keyword A社.
        /// </summary>
        private static void AnswerFolderDialogAndWizard(Action act)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The most recently listed visible modal form is the one in front at each tick.
                Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                if (shown is V4_FormDF_MigrationDirect2 wizard)
                {
                    // The timer is stopped before the wizard is driven. The wizard steps run
                    // nested modal loops, in which another tick would otherwise find the same
                    // wizard and start over.
                    timer.Stop();
                    PickBinderAndFolder(wizard, "2024");
                    FillKeywords(wizard, "見積");
                    FinishAndSave(wizard);
                    // Closing the modal wizard ends its ShowDialog, which lets act return.
                    wizard.Close();
                }
                else if (shown != null && shown.GetType().Namespace != typeof(V4_FormDF_MigrationDirect2).Namespace)
                {
                    // A modal form from outside the application's namespace is taken to be the
                    // folder dialog. Setting DialogResult on a modal form closes it and hands that
                    // result back to the caller.
                    shown.DialogResult = DialogResult.OK;   // the folder dialog
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        [Fact]
        public void StartWindow_OrganiseFiles_FolderThenBinder()
        {
            NewFile("memo.txt", "メモ");
            NewFile("plan.txt", "計画");
            // Key 401 holds the last folder chosen, so the folder dialog opens on inbox and OK
            // accepts it.
            new ReadIni().ReadInitFile(401, "UPDATE", inbox);   // the folder chosen last time
            var w = new V4_FormDF_FileSearch3("MIGRATION");
            w.Show();

            // フォルダの選択, then the folder in the folder tree: its files are listed
            AnswerFolderDialogAndWizard(() => Click(w, "buttonFolderName"));
            TreeView tree = Get<TreeView>(w, "treeViewCabinetBinder2");
            Assert.Equal("inbox", tree.Nodes[0].Text);
            ClickNode(w, "DF_NodeSelected_CabinetBinder2", tree, tree.Nodes[0]);
            ListView list = Get<ListView>(w, "listView");
            Assert.True(list.Visible);
            ListViewItem memo = list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "memo.txt");
            // Both inbox files are listed, but only memo.txt gets selected below.
            Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "plan.txt");

            // the file is picked and organised into BinderA\2024
            memo.Selected = true;
            AnswerFolderDialogAndWizard(() => Click(w, "buttonFileOrganize"));
            w.Close();

            string stored = Path.Combine(folder2024, "見積-memo.txt");
            Assert.Equal("メモ", File.ReadAllText(stored));
            // plan.txt was not selected, so it must not have been stored.
            Assert.False(File.Exists(Path.Combine(folder2024, "見積-plan.txt")));
            Assert.Equal("A社", Record(stored).sSQLiteDataList[iKWS1]);
            Assert.Contains("見積-memo.txt", FileWindowList("A社"));
        }

        [Fact]
        public void StartWindow_OrganisePhotos_FolderThenBinder()
        {
            foreach (string n in new[] { "beach.jpg", "hill.jpg" })
            {
                // Blank 160×120 bitmaps saved as JPEG give the window real image files to make
                // thumbnails from.
                using (var bmp = new System.Drawing.Bitmap(160, 120))
                {
                    bmp.Save(Path.Combine(inbox, n), System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            }
            // Key 202 holds the last photo folder, and the folder dialog opens on it.
            new ReadIni().ReadInitFile(202, "UPDATE", inbox);   // the photo folder chosen last time
            var w = new V5_FormDF_ImageSearch3("MIGRATION");
            w.Show();

            // 目的の写真保存場所の選択, then the folder in the folder tree: its photos as thumbnails
            Button folderButton = Get<Button>(w, "buttonFolderName");
            AnswerFolderDialogAndWizard(() => Call(w, "DFBaseNameTree_Click", folderButton, EventArgs.Empty));
            TreeView tree = Get<TreeView>(w, "treeViewCabinetBinder");
            Assert.Equal("inbox", tree.Nodes[0].Text);
            ClickNode(w, "DF_NodeSelected_CabinetBinder", tree, tree.Nodes[0]);
            // Only picture boxes with a Tag are counted. The Tag carries the photo's path, which
            // the lookup below uses.
            PictureBox[] boxes = Get<FlowLayoutPanel>(w, "flowLayoutPanel").Controls.OfType<PictureBox>().Where(p => p.Tag != null).ToArray();
            Assert.Equal(2, boxes.Length);

            // one photo picked, then 写真を「バインダー」に整理 into BinderA\2024
            PictureBox beach = boxes.First(p => Path.GetFileName(Norm(p.Tag.ToString())).StartsWith("beach"));
            // One left click at (1, 1) picks the photo, as the user would.
            Call(w, "DF_PictureBox_MouseClick", beach, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            AnswerFolderDialogAndWizard(() => Click(w, "buttonPrint"));
            w.Close();

            Assert.True(File.Exists(Path.Combine(folder2024, "見積-beach.jpg")));
            Assert.False(File.Exists(Path.Combine(folder2024, "見積-hill.jpg")));
            Assert.Equal("A社", Record(Path.Combine(folder2024, "見積-beach.jpg")).sSQLiteDataList[iKWS1]);
        }

        // ---------------------------------------------------------------- rules

        [Fact]
        public void StoringTheSameNameAgain_AddsANumber()
        {
            string source = NewFile("report.txt", "first");
            File.WriteAllText(Path.Combine(folder2024, "見積-report.txt"), "already there");

            var f = new V4_FormDF_MigrationDirect2("FILESTORE", source);
            PickBinderAndFolder(f, "2024");
            FillKeywords(f, "見積");
            FinishAndSave(f);

            Assert.Equal("already there", File.ReadAllText(Path.Combine(folder2024, "見積-report.txt")));
            // The clashing name gets a three-digit counter before the extension: 見積-report.txt is
            // taken, so the new file becomes 見積-report-001.txt. The existing file stays untouched.
            Assert.Equal("first", File.ReadAllText(Path.Combine(folder2024, "見積-report-001.txt")));
        }

        [Fact]
        public void DeleteOption_RemovesTheOriginalAfterStoring()
        {
            string source = NewFile("scan.txt");

            var f = new V4_FormDF_MigrationDirect2("FILESTORE", source);
            PickBinderAndFolder(f, "2024");
            FillKeywords(f, "見積");
            // Checked is set and then the handler is called, the same order as a real click on the
            // check box.
            Get<CheckBox>(f, "checkBoxFileDelete").Checked = true;
            Call(f, "DF_CheckBox_Clicked", Get<CheckBox>(f, "checkBoxFileDelete"), EventArgs.Empty);
            FinishAndSave(f);

            Assert.True(File.Exists(Path.Combine(folder2024, "見積-scan.txt")));
            Assert.False(File.Exists(source));
        }

        /// <summary>report.txt stored into folder 2024 in FILESTORE mode, key input 見積 and keyword A社.</summary>
        private string StoreReport()
        {
            // Shared setup for the Outlook tests: one stored file with a known row.
            var f = new V4_FormDF_MigrationDirect2("FILESTORE", NewFile("report.txt"));
            PickBinderAndFolder(f, "2024");
            FillKeywords(f, "見積");
            FinishAndSave(f);
            return Path.Combine(folder2024, "見積-report.txt");
        }

        [Fact]
        public void OutlookSQLiteCopy_AddsARowForTheNewName_WithTheKeywordAndExplanation()
        {
            string stored = StoreReport();
            string copy = Path.Combine(folder2024, "転送-report.txt");
            File.Copy(stored, copy);   // the file that Outlook saved under the new name

            // The work happens while the message form is being constructed. The form is never
            // shown and is disposed at once.
            new FormDF_Message("MS-OUTLOOK-SQLiteCopy", stored, copy, "Outlookから転送", 0).Dispose();   // as Program.cs runs it

            // The new row takes the keyword from the stored file's row and the explanation passed
            // in.
            DFDataFile row = Record(copy);
            Assert.Equal("A社", row.sSQLiteDataList[iKWS1]);
            Assert.Equal("Outlookから転送", row.sSQLiteDataList[iExplanation]);
        }

        [Fact]
        public void OutlookSQLiteDelete_RemovesTheFilesRow()
        {
            string stored = StoreReport();

            new FormDF_Message("MS-OUTLOOK-SQLiteDelete", stored).Dispose();   // as Program.cs runs it

            // Reading still reports success with no row, so the only sign that the row is gone is
            // an empty file-name slot.
            Assert.Equal("", Record(stored).sSQLiteDataList[iFileName]);   // no row left
        }

        [Fact]
        public void FolderManage_FolderHoldingFiles_IsNotDeleted()
        {
            File.WriteAllText(Path.Combine(folder2024, "keep.txt"), "x");
            var f = new FormDF_FolderManage(binder, "BinderA");
            f.Show();
            TreeView tree = Get<TreeView>(f, "treeView");
            tree.SelectedNode = Child(tree.Nodes[0], "2024");
            AnswerDialogs(() => Click(f, "buttonDelete"));

            Assert.True(File.Exists(Path.Combine(folder2024, "keep.txt")));
            // NON is the completion state when nothing was deleted, and a message explains why.
            Assert.Equal("NON", f.sCompleted);
            Assert.NotEqual("", Get<Label>(f, "labelMessage").Text);
        }

        [Fact]
        public void Instruction_CreateWithExistingName_DoesNotOverwrite()
        {
            string file = CreateInstruction("見積書整理");
            // The description is written straight into the file, so any overwrite by the second
            // CREATE would show up below.
            new ReadIni_Instruction().ReadWriteInitFile(file, 106, "WRITE", "元の説明");

            var f = new V4_FormDF_MigrationDirect2Instruction("CREATE", "");
            f.Show();
            TreeView cabinets = Get<TreeView>(f, "treeViewCabinetBinder");
            ClickNode(f, "DF_NodeSelected_CabinetBinder", cabinets, cabinets.Nodes[0].Nodes[0].Nodes[0]);
            Get<TextBox>(f, "textBoxInstructionName").Text = "見積書整理";
            Get<TextBox>(f, "textBoxInstructionDescription").Text = "別の説明";
            // The steps are clicked through with no keywords and no folder, because only the name
            // clash matters here.
            Click(f, "buttonNext1");
            Click(f, "buttonNext2");
            Click(f, "buttonNext3");
            Click(f, "buttonNext4");
            AnswerDialogs(() => Click(f, "buttonFileSave"));

            Assert.False(f.bCloseCheck);
            Assert.Equal("元の説明", ReadInstruction(file, 106));
        }

        [Fact]
        public void DeleteOption_SeveralFiles_KeepsTheOriginalWhoseCopyFailed()
        {
            // the middle file's stored name (key input + its name) is too long for the file system
            string[] sources = { NewFile("a.txt", "A"), NewFile(new string('長', 83) + ".txt", "L"), NewFile("b.txt", "B") };

            var f = new V4_FormDF_MigrationDirect2("FILESEARCH", sources, 3);
            PickBinderAndFolder(f, "2024");
            FillKeywords(f, "請求");
            Get<CheckBox>(f, "checkBoxFileDelete").Checked = true;
            Call(f, "DF_CheckBox_Clicked", Get<CheckBox>(f, "checkBoxFileDelete"), EventArgs.Empty);
            FinishAndSave(f);

            // A failed copy does not stop the batch: the third file is still stored and its
            // original deleted.
            Assert.True(File.Exists(Path.Combine(folder2024, "請求-b.txt")));
            Assert.False(File.Exists(sources[2]));
            // The original of the failed file keeps its content, L.
            Assert.Equal("L", File.ReadAllText(sources[1]));
        }

        [Fact]
        public void Instruction_ColorWithTagInKeywordRule_IsSetAtTheColorField()
        {
            // The keyword rule is changed before the instruction is created, so the instruction is
            // built under key input, tag and colour.
            new ReadIni_TopFolder().ReadWriteInitFile(binder, 41, "WRITE", "$DATA1$,$TAG$,$COLOR$");
            CreateInstruction("見積書整理");
            var f = new V4_FormDF_MigrationDirect2Instruction("EDIT", "");
            OpenInstructionNode(f, "見積書整理");

            // The colour name is passed as the only argument, in place of the editor's choice.
            Call(f, "DF_Color_AppendColorSelection", "DFColor1");   // as the colour button does after the editor

            // The expected value is the key input 見積 followed by the colour. The instruction's tag
            // 定型 does not appear in it.
            Assert.Equal("見積,DFColor1", Get<string>(f, "sKeywordDataFull"));
        }

        [Fact]
        public void Instruction_Rename_CompanionNameTaken_KeepsTheOldCompanion()
        {
            CreateInstruction("見積書整理");
            string dfconf = Path.Combine(binder, ".dfconf");
            // Companion .txt files exist under both the old and the new name, so the rename target
            // is already taken.
            File.WriteAllText(Path.Combine(dfconf, "DF-Instruction-見積書整理.txt"), "手順のメモ");
            File.WriteAllText(Path.Combine(dfconf, "DF-Instruction-見積書整理B.txt"), "別のメモ");

            var f = new V4_FormDF_MigrationDirect2Instruction("EDIT", "");
            OpenInstructionNode(f, "見積書整理");
            Get<TextBox>(f, "textBoxInstructionName").Text = "見積書整理B";
            AnswerDialogs(() => Click(f, "buttonFileSave"));

            // Neither companion is overwritten or moved: the old note stays under the old name and
            // the other note stays as it was.
            Assert.Equal("手順のメモ", File.ReadAllText(Path.Combine(dfconf, "DF-Instruction-見積書整理.txt")));
            Assert.Equal("別のメモ", File.ReadAllText(Path.Combine(dfconf, "DF-Instruction-見積書整理B.txt")));
        }
    }
}
