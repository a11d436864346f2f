/*
 * Drives the related-file and related-photo windows against real files in a throwaway folder, then
 * reads the file's record to check which links were saved. Each test builds its own temporary root
 * with an appdata folder and a BinderA folder, registers files through DFDataFile, and optionally
 * writes a cabinet that lists BinderA. The windows are then worked through their event handlers,
 * and the result is read back from the ten link slots. Modal dialogs and message boxes are
 * answered from WinForms timers that tick inside the modal loop.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DF_FileSearch;
using Xunit;
using static DF_FileSearch.Tests.FormAccess;

namespace DF_FileSearch.Tests
{
    /// <summary>
    /// Related files: the file window's "関連ファイルの追加" opens
    /// V4_FormDF_FileSearch3_FileConnect, and "関連ファイルの表示" opens
    /// V4_FormDF_FileSearch3_FileConnect_List ("EDIT"); in photo mode the photo menu's
    /// "関連写真の追加" / "関連写真の表示" open V5_FormDF_ImageSearch3_ImageConnect and its list.
    /// </summary>
    public class FileConnectTests : IDisposable
    {
        /// <summary>
        /// Index in sSQLiteDataList of the first of the ten link slots; ReadSlots reads indexes 27
        /// through 36.
        /// </summary>
        private const int iSQLitePositionFileConnect0 = 27;
        private readonly string root;
        private readonly string binder;

        public FileConnectTests()
        {
            // A GUID-named root per test instance keeps tests from sharing files or records;
            // DF_APPDATA is pointed at its appdata folder before any file is registered.
            root = Path.Combine(Path.GetTempPath(), "dffc_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "appdata"));
            Environment.SetEnvironmentVariable("DF_APPDATA", Path.Combine(root, "appdata"));
            binder = Path.Combine(root, "BinderA");
            Directory.CreateDirectory(binder);
        }

        public void Dispose()
        {
            // Deletion errors are swallowed so cleanup can never fail a test.
            try { Directory.Delete(root, true); } catch { }
        }

        // ---------------------------------------------------------------- helpers

        private string AddFile(string name, string text = "x")
        {
            // The file is written to disk before it is registered, so the record is created for a
            // file that exists.
            string path = Path.Combine(binder, name);
            File.WriteAllText(path, text);
            // Stored as a file pasted into a binder is stored: a new record, then the insert.
            new DFDataFile().DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, binder, path);
            return path;
        }

        private void AddCabinetWithBinder()
        {
            // Writes Cabinet1 with its display name and a first binder entry pointing at this
            // test's binder folder, which is what the cabinet tree later shows as BinderA.
            var rw = new V2_ReadWriteCabinet();
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "キャビネット1");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderName1", "BinderA");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderURL1", binder);
        }

        private static string Norm(string path)
        {
            // Null becomes "" and backslashes become slashes, so a stored path compares equal
            // whichever separator it was saved with, e.g. "C:\t\b.txt" becomes "C:/t/b.txt".
            return (path ?? "").Replace('\\', '/');
        }

        /// <summary>The ten link slots of a file's record, read as the file window reads them.</summary>
        private static string[] ReadSlots(string file)
        {
            var dataFile = new DFDataFile();
            // The read must succeed; a false return fails the test here rather than yielding stale
            // slot values.
            Assert.True(dataFile.DF_SQLDataFile_ReadRecord(file));
            var slots = new string[10];
            for (int i = 0; i < 10; i++)
            {
                slots[i] = dataFile.sSQLiteDataList[iSQLitePositionFileConnect0 + i];
            }
            return slots;
        }

        private static string[] Slots(params string[] files)
        {
            // Pads the given paths to ten slots with "", matching how unused slots read back:
            // Slots(b, c) gives [b, c] followed by eight "", and Slots() gives ten "". More than
            // ten paths would make CopyTo throw.
            var slots = Enumerable.Repeat("", 10).ToArray();
            files.CopyTo(slots, 0);
            return slots;
        }

        private static ListViewItem FindRow(ListView lv, string name)
        {
            // Only rows with more than six subitems count; column 1 must equal the name and column
            // 2 must not be "Folder", so folder rows are skipped. Returns null when no row
            // matches, which the search tests use to prove a file is absent.
            return lv.Items.Cast<ListViewItem>().FirstOrDefault(i => i.SubItems.Count > 6 && i.SubItems[1].Text == name && i.SubItems[2].Text != "Folder");
        }

        /// <summary>Opens the picker on target and clicks the binder in its tree.</summary>
        private V4_FormDF_FileSearch3_FileConnect OpenFileConnect(string target)
        {
            // The picker is opened in "FileConnect" mode on target, with BinderA's path and the
            // Cabinet1 names that AddCabinetWithBinder writes.
            var fc = new V4_FormDF_FileSearch3_FileConnect("FileConnect", target, "BinderA", binder, "Full", "キャビネット1", "", "Cabinet1");
            fc.Show();
            var tree = Get<TreeView>(fc, "treeViewCabinetBinder");
            // The binder sits three levels deep in the tree; the assert catches a tree whose first
            // leaf is not BinderA before the click goes to the wrong node.
            TreeNode binderNode = tree.Nodes[0].Nodes[0].Nodes[0];
            Assert.Equal("BinderA", binderNode.Text);
            // The click handler is called directly with the tree's bottom-right corner as the
            // click point, which loads the binder's files into the list.
            Call(fc, "DF_NodeSelected_CabinetBinder", tree, new TreeNodeMouseClickEventArgs(binderNode, MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
            return fc;
        }

        private static void ClickListMenu(V4_FormDF_FileSearch3_FileConnect_List list, string text)
        {
            var menu = Get<ContextMenuStrip>(list, "DFContextMenuStrip");
            // The menu-opening handler runs first, as on a real right-click, before the item is
            // looked up by its exact text; First throws if no item carries that text.
            Call(list, "DF_ListView_OpenContextMenu", menu, new CancelEventArgs());
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => i.Text == text);
            Call(list, "DF_ContextMenu_ItemClicked", menu, new ToolStripItemClickedEventArgs(item));
        }

        /// <summary>
        /// Opens the file window's photo menu and clicks the item; the dialog it opens modal is
        /// handed to answer, then closed.
        /// </summary>
        private static void PhotoMenu(V4_FormDF_FileSearch3 form, string text, Action<Form> answer)
        {
            var menu = Get<ContextMenuStrip>(form, "DFContextMenuStripImage");
            Call(form, "DF_PictureBox_OpenContextMenu", menu, new CancelEventArgs());
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => i.Text == text);
            Form shown = null;
            Exception failed = null;
            // The menu click blocks while its modal dialog runs, so this timer ticks inside the
            // dialog's message loop and finds it as the visible modal form.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (shown == null) return;
                timer.Stop();
                Form d = shown;
                // answer runs through BeginInvoke on the dialog so it runs on the dialog's message
                // loop; the dialog is closed in finally, even if answer throws, which ends the
                // modal loop and lets the menu click return.
                d.BeginInvoke(new Action(() => { try { answer(d); } catch (Exception ex) { failed = ex; } finally { d.Close(); } }));
            };
            timer.Start();
            Call(form, "DF_ContextMenuImage_ItemClicked", menu, new ToolStripItemClickedEventArgs(item));
            timer.Dispose();
            // A null here means no modal form appeared within the click, so the menu item opened
            // nothing.
            Assert.NotNull(shown);
            // An exception from answer is rethrown here, on the test's own stack, with the menu
            // text added so the failing dialog is named.
            if (failed != null) throw new Exception("in the window of " + text, failed);
        }

        /// <summary>Runs act; a FormDF_Message it opens is closed, and its texts returned.</summary>
        private static string CloseMessageShownBy(Action act)
        {
            string seen = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToArray takes a snapshot because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f is FormDF_Message)
                    {
                        seen = AllTexts(f);
                        timer.Stop();
                        f.Close();
                    }
                }
            };
            timer.Start();
            act();
            timer.Stop();
            // Null when no FormDF_Message appeared while act ran.
            return seen;
        }

        private static string AllTexts(Control c)
        {
            // Recursive: a form titled "T" holding one label "L" gives "T\nL\n", so a message text
            // is found whichever child control holds it.
            return c.Text + "\n" + string.Join("\n", c.Controls.Cast<Control>().Select(AllTexts));
        }

        // ---------------------------------------------------------------- jobs

        [Fact]
        public void ConnectTwoFilesOfABinder_ListsTheConnectionForTheFirst()
        {
            string a = AddFile("a.txt");
            string b = AddFile("b.txt");
            AddCabinetWithBinder();

            var fc = OpenFileConnect(a);
            var lv = Get<ListView>(fc, "listView");
            FindRow(lv, "b.txt").Selected = true;
            // Selecting the row alone does not choose it; the single-click handler records the
            // choice before the select button is pressed.
            Call(fc, "DF_SingleMouse_Clicked", lv, EventArgs.Empty);
            Call(fc, "DF_Button_Clicked", Get<Button>(fc, "buttonFileSelect"), EventArgs.Empty);
            // bStatus true means the picker ended with a selection; iFileSelectedNum and
            // sFileListSelected then carry what AddToSQLite stores.
            Assert.True(fc.bStatus);
            // What the file window does when the picker returns.
            new DFDataFile().DF_FileConnect_AddToSQLite(a, fc.iFileSelectedNum, fc.sFileListSelected);

            string[] slots = ReadSlots(a);
            Assert.Equal(Norm(b), Norm(slots[0]));
            // Only one link was added, so the second slot stays empty.
            Assert.Equal("", slots[1]);
            // The list is built from the slots just read with a count of 1; its single row must be
            // b.txt.
            using (var list = new V4_FormDF_FileSearch3_FileConnect_List("EDIT", "BinderA", binder, a, slots, 1, "NONE"))
            {
                var rows = Get<ListView>(list, "listView").Items;
                Assert.Equal("b.txt", Assert.Single(rows.Cast<ListViewItem>()).Text);
            }
        }

        [Fact]
        public void RemoveAConnection_WritesTheRemainingOnesBack()
        {
            string a = AddFile("a.txt");
            string b = AddFile("b.txt");
            string c = AddFile("c.txt");
            // Links b and c are written straight into a's record, without the picker.
            new DFDataFile().DF_FileConnect_UpdateSQLite(a, Slots(b, c));

            using (var list = new V4_FormDF_FileSearch3_FileConnect_List("EDIT", "BinderA", binder, a, ReadSlots(a), 2, "NONE"))
            {
                list.Show();
                var lv = Get<ListView>(list, "listView");
                lv.Items.Cast<ListViewItem>().First(i => i.Text == "b.txt").Selected = true;
                ClickListMenu(list, "　関連ファイルから取り消し");
                // After removal only c's row remains; nothing is saved until the connect button is
                // pressed.
                Assert.Single(lv.Items.Cast<ListViewItem>());
                Call(list, "DF_Button_Clicked", Get<Button>(list, "buttonFileConnect"), EventArgs.Empty);
                // "UPDATE" tells the caller the links changed and were written.
                Assert.Equal("UPDATE", list.sBackCheck);
            }

            string[] slots = ReadSlots(a);
            // The remaining link moves up to slot 0 and slot 1 is cleared, so no gap is left where
            // b was.
            Assert.Equal(Norm(c), Norm(slots[0]));
            Assert.Equal("", slots[1]);
        }

        [Fact]
        public void OpenAConnectedFileFromTheList()
        {
            string marker = Path.Combine(root, "opened.txt");
            string a = AddFile("a.txt");
            // A shell script writes a marker file when run, so opening the linked file is proven
            // by its side effect.
            string script = AddFile("b.sh", "#!/bin/sh\necho opened > '" + marker + "'\n");
            // The script must be executable for the double-click to run it.
            Process.Start("chmod", "+x " + script).WaitForExit();
            new DFDataFile().DF_FileConnect_UpdateSQLite(a, Slots(script));

            using (var list = new V4_FormDF_FileSearch3_FileConnect_List("EDIT", "BinderA", binder, a, ReadSlots(a), 1, "NONE"))
            {
                list.Show();
                var lv = Get<ListView>(list, "listView");
                lv.Items[0].Selected = true;
                Call(list, "DF_ListView_DoubleClicked", lv, EventArgs.Empty);
            }

            // Opening runs in another process, so the marker is polled up to 50 times at 100 ms,
            // about five seconds, before failing.
            for (int i = 0; i < 50 && !File.Exists(marker); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(marker));
        }

        [Fact]
        public void SearchFilesToConnectByName()
        {
            string a = AddFile("a.txt");
            AddFile("b.txt");
            AddFile("report-2024.txt");
            AddCabinetWithBinder();

            var fc = OpenFileConnect(a);
            var lv = Get<ListView>(fc, "listView");
            // b.txt is listed before filtering, so its absence afterwards is caused by the filter.
            Assert.NotNull(FindRow(lv, "b.txt"));
            Get<TextBox>(fc, "textBoxSearchText").Text = "report";
            Call(fc, "DF_SimpleFilter_KeyDown", Get<TextBox>(fc, "textBoxSearchText"), new KeyEventArgs(Keys.Return));

            Assert.NotNull(FindRow(lv, "report-2024.txt"));
            Assert.Null(FindRow(lv, "b.txt"));
            // a.txt, the file being linked, is absent as well.
            Assert.Null(FindRow(lv, "a.txt"));
            fc.Close();
        }

        [Fact]
        public void PhotoMenuOfTheFileWindow_ConnectTwoPhotos_ShowThem_RemoveOne()
        {
            // The .dfconf folder is created in the binder before any photo is added.
            Directory.CreateDirectory(Path.Combine(binder, ".dfconf"));
            string beach = AddPhoto(binder, "beach.jpg");
            string mountain = AddPhoto(binder, "mountain.jpg");
            string sunset = AddPhoto(binder, "sunset.jpg");
            AddCabinetWithBinder();
            // the file window as `DF-FileSearch.exe IMAGE` opens it; BinderA is clicked
            var form = new V4_FormDF_FileSearch3("Image", "", "IMAGE", "");
            form.Show();
            var tree = Get<TreeView>(form, "treeViewCabinetBinder");
            Call(form, "DF_NodeSelected_CabinetBinder", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[0].Nodes[0], MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
            PictureBox box = Get<FlowLayoutPanel>(form, "flowLayoutPanel").Controls.OfType<PictureBox>()
                .First(p => p.Tag != null && p.Tag.ToString().Contains("beach"));
            // Entering beach's thumbnail makes it the photo the menu acts on, which is why the
            // links end up in beach's record.
            Call(form, "DF_PictureBox_MouseEnter", box, EventArgs.Empty);
            // beach starts with ten empty slots.
            Assert.Equal(Slots(), ReadSlots(beach));

            // 関連写真の追加: in the picker the binder is clicked, mountain and sunset chosen, 戻る
            PhotoMenu(form, "関連写真の追加", d =>
            {
                var pick = (V5_FormDF_ImageSearch3_ImageConnect)d;
                var pickTree = Get<TreeView>(pick, "treeViewCabinetBinder");
                Call(pick, "DF_NodeSelected_CabinetBinder", pickTree, new TreeNodeMouseClickEventArgs(pickTree.Nodes[0].Nodes[0].Nodes[0], MouseButtons.Left, 1, pickTree.Width - 2, pickTree.Height - 2));
                // Every thumbnail except beach is clicked, so mountain and sunset are chosen; 戻る
                // then leaves the picker after the choice was confirmed.
                foreach (PictureBox p in Get<FlowLayoutPanel>(pick, "flowLayoutPanel").Controls.OfType<PictureBox>()
                             .Where(p => p.Tag != null && !p.Tag.ToString().Contains("beach")))
                {
                    Call(pick, "DF_PictureBox_MouseClick", p, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                }
                Call(pick, "DF_Button_Clicked", Get<Button>(pick, "buttonPictureSelect"), EventArgs.Empty);
                Call(pick, "DF_Button_Clicked", Get<Button>(pick, "buttonBack"), EventArgs.Empty);
            });
            // The links are stored in the order the thumbnails were clicked, mountain then sunset,
            // with the rest empty.
            Assert.Equal(Slots(mountain, sunset).Select(Norm), ReadSlots(beach).Select(Norm));

            // 関連写真の表示: the list shows both; sunset is taken off and the list saved
            int listed = 0;
            PhotoMenu(form, "関連写真の表示", d =>
            {
                var list = (V5_FormDF_ImageSearch3_ImageConnect_List)d;
                // Captured inside the dialog because the list is closed by the time PhotoMenu
                // returns.
                listed = list.iFileSelectedNum;
                PictureBox p = Get<PictureBox[]>(list, "pb").First(b => b != null && b.ImageLocation.Contains("sunset"));
                Assert.Equal("[バインダー名] : BinderA", Get<Label>(list, "labelRuleName").Text);
                // the thumbnail is on the screen as the list opens, not blank
                p.Refresh();
                using (var shot = new Bitmap(1, 1))
                {
                    using (Graphics g = Graphics.FromImage(shot))
                    {
                        // One screen pixel is copied from the middle of sunset's thumbnail.
                        g.CopyFromScreen(p.PointToScreen(new Point(p.Width / 2, p.Height / 2)), Point.Empty, shot.Size);
                    }
                    Color c = shot.GetPixel(0, 0);
                    // The blue channel must exceed red by more than 60: a pixel of R 40, B 180
                    // passes, while a white or grey pixel, whose channels are equal, fails.
                    Assert.True(c.B > c.R + 60, c.ToString());
                }
                // The click selects sunset before the menu opens, so the removal applies to it.
                Call(list, "DF_PictureBox_MouseClick", p, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                var menu = Get<ContextMenuStrip>(list, "DFContextMenuStrip");
                Call(list, "DF_PictureBox_OpenContextMenu", menu, new CancelEventArgs());
                Call(list, "DF_ContextMenu_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().First(i => i.Text == "　関連写真から取り消し")));
                Call(list, "DF_Button_Clicked", Get<Button>(list, "buttonPictureConnect"), EventArgs.Empty);
            });
            Assert.Equal(2, listed);
            // After removal and save only mountain remains, moved to slot 0.
            Assert.Equal(Slots(mountain).Select(Norm), ReadSlots(beach).Select(Norm));
            form.Dispose();
        }

        [Fact]
        public void SearchWithTwoSpacesBetweenWords_ListsOnlyFilesThatMatchAWord()
        {
            string a = AddFile("a.txt");
            AddFile("b.txt");
            AddFile("report-2024.txt");
            AddFile("memo.txt");
            AddCabinetWithBinder();

            var fc = OpenFileConnect(a);
            var lv = Get<ListView>(fc, "listView");
            // Two spaces between words must not produce an empty word that matches every file;
            // b.txt being absent proves it does not.
            Get<TextBox>(fc, "textBoxSearchText").Text = "report  memo";
            Call(fc, "DF_SimpleFilter_KeyDown", Get<TextBox>(fc, "textBoxSearchText"), new KeyEventArgs(Keys.Return));

            Assert.NotNull(FindRow(lv, "report-2024.txt"));
            Assert.NotNull(FindRow(lv, "memo.txt"));
            Assert.Null(FindRow(lv, "b.txt"));
            fc.Close();
        }

        [Fact]
        public void SearchFindsAKeywordStoredInTheFifthSingleKeyword()
        {
            string a = AddFile("a.txt");
            AddFile("b.txt");
            string c = AddFile("c.txt");
            // An instruction stores its fifth single keyword in KWS5 (column 65).
            var dataFile = new DFDataFile();
            Assert.True(dataFile.DF_SQLDataFile_ReadRecord(c));
            // The keyword is written into a's neighbour c only, through the record's own update,
            // so a match on "zebra" can come only from that stored keyword.
            dataFile.sSQLiteDataList[65] = "zebra";
            dataFile.DF_SQLDataFile_UpdateFileData(c, dataFile.sSQLiteDataList, dataFile.lSQLiteDataList);
            AddCabinetWithBinder();

            var fc = OpenFileConnect(a);
            var lv = Get<ListView>(fc, "listView");
            Get<TextBox>(fc, "textBoxSearchText").Text = "zebra";
            Call(fc, "DF_SimpleFilter_KeyDown", Get<TextBox>(fc, "textBoxSearchText"), new KeyEventArgs(Keys.Return));

            // c.txt's name does not contain "zebra", so finding it shows the search reads the
            // stored keyword.
            Assert.NotNull(FindRow(lv, "c.txt"));
            Assert.Null(FindRow(lv, "b.txt"));
            fc.Close();
        }

        [Fact]
        public void ClickingTheGreyFolderRowOfARefreshedList_DoesNotCrash()
        {
            string a = AddFile("a.txt");
            AddFile("b.txt");
            AddCabinetWithBinder();

            var fc = OpenFileConnect(a);
            var lv = Get<ListView>(fc, "listView");
            // The list as a rename, delete or save-as refreshes it: a grey "[Top]" row, then the files.
            FieldOf(fc.GetType(), "bListViewCreateInitial").SetValue(fc, true);
            Call(fc, "DF_Start_SearchOperationSQLite", binder);
            // The first row must be the grey row, or the clicks below would not test it.
            Assert.Equal(Color.LightGray, lv.Items[0].BackColor);
            lv.Items[0].Selected = true;
            Call(fc, "DF_SingleMouse_Clicked", lv, EventArgs.Empty);
            // The test passes if neither handler throws on the grey row.
            Call(fc, "DFBaseSearchFile_Click", lv, EventArgs.Empty);
            fc.Close();
        }

        [Fact]
        public void RefreshedList_FileWithARedMark_ShowsTheRedFileIcon()
        {
            string a = AddFile("a.txt");
            string red = AddFile("red.txt");
            var dataFile = new DFDataFile();
            Assert.True(dataFile.DF_SQLDataFile_ReadRecord(red));
            // Index 8 of the record is set to "DFColor1" and written back, marking red.txt.
            dataFile.sSQLiteDataList[8] = "DFColor1";
            dataFile.DF_SQLDataFile_UpdateFileData(red, dataFile.sSQLiteDataList, dataFile.lSQLiteDataList);
            AddCabinetWithBinder();
            // Kept outside the lambda so the picker can be closed after the assertion.
            Form fc = null;
            AssertShowsRedMark(() =>
            {
                fc = OpenFileConnect(a);
                // The list as a rename, delete, paste or colour edit refreshes it.
                FieldOf(fc.GetType(), "bListViewCreateInitial").SetValue(fc, true);
                Call(fc, "DF_Start_SearchOperationSQLite", binder);
                return Get<ListView>(fc, "listView");
            }, "red.txt");
            fc.Close();
        }

        // ---------------------------------------------------------------- rules and error paths

        [Fact]
        public void BackButton_LeavesNothingChosen()
        {
            string a = AddFile("a.txt");
            AddFile("b.txt");
            AddCabinetWithBinder();

            var fc = OpenFileConnect(a);
            var lv = Get<ListView>(fc, "listView");
            FindRow(lv, "b.txt").Selected = true;
            Call(fc, "DF_SingleMouse_Clicked", lv, EventArgs.Empty);
            Call(fc, "DFBackButton_Clicked", Get<Button>(fc, "buttonBack"), EventArgs.Empty);

            // bStatus false means the picker ended with no selection, even though b.txt had been
            // clicked.
            Assert.False(fc.bStatus);
            // No link was stored in a's first slot.
            Assert.Equal("", ReadSlots(a)[0]);
        }

        [Fact]
        public void ConnectionToAFileThatIsGone_CannotBeOpenedButCanBeRemoved()
        {
            string a = AddFile("a.txt");
            string b = AddFile("b.txt");
            string c = AddFile("c.txt");
            new DFDataFile().DF_FileConnect_UpdateSQLite(a, Slots(b, c));
            // b is removed from disk while its link stays in a's record.
            File.Delete(b);

            using (var list = new V4_FormDF_FileSearch3_FileConnect_List("EDIT", "BinderA", binder, a, ReadSlots(a), 2, "NONE"))
            {
                list.Show();
                var lv = Get<ListView>(list, "listView");
                lv.Items.Cast<ListViewItem>().First(i => i.Text == "b.txt").Selected = true;
                // Opening the missing file shows a message instead of starting it; the message is
                // closed and its texts checked.
                string message = CloseMessageShownBy(() => ClickListMenu(list, "ファイルを開く"));
                Assert.Contains("存在しません", message);

                // The broken link can still be removed, and saving moves c into slot 0.
                ClickListMenu(list, "　関連ファイルから取り消し");
                Call(list, "DF_Button_Clicked", Get<Button>(list, "buttonFileConnect"), EventArgs.Empty);
            }

            Assert.Equal(Norm(c), Norm(ReadSlots(a)[0]));
        }

        [Fact]
        public void UnreadRecord_ShowsAnEmptyListAndBackWritesNothing()
        {
            string a = AddFile("a.txt");
            string b = AddFile("b.txt");
            new DFDataFile().DF_FileConnect_UpdateSQLite(a, Slots(b));

            // The file window passes ten null slots when the record could not be read.
            using (var list = new V4_FormDF_FileSearch3_FileConnect_List("EDIT", "BinderA", binder, a, new string[10], 0, "NONE"))
            {
                list.Show();
                Assert.Empty(Get<ListView>(list, "listView").Items.Cast<ListViewItem>());
                // The connect button is hidden, so the list offers no save.
                Assert.False(Get<Button>(list, "buttonFileConnect").Visible);
                Call(list, "DF_Button_Clicked", Get<Button>(list, "buttonBack"), EventArgs.Empty);
                // "NONE" tells the caller nothing changed.
                Assert.Equal("NONE", list.sBackCheck);
            }

            // b's link, written before the list opened, is still in slot 0, so leaving by back
            // wrote nothing.
            Assert.Equal(Norm(b), Norm(ReadSlots(a)[0]));
        }
    }
}
