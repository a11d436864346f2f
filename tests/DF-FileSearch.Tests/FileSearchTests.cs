/*
 * The tests open the file and photo window the way the program's entry point does, with a cabinet
 * of two binders, BinderA and BinderB, written to a per-test DF_APPDATA. Then they click BinderA
 * in the tree and work through the window's private handlers by reflection: row selection, the
 * context menu, simple search, buttons. Dialogs the window shows modally are answered from a UI
 * timer in Answer. They are filled in and confirmed through their own handlers, and the outcome is
 * checked in the files, the database records and the list. Every window a test opens is kept in
 * forms and disposed, together with the temp root, in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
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
    /// The file and photo window V4_FormDF_FileSearch3, opened as Program.cs opens it
    /// for FILE and IMAGE: a binder is clicked in the cabinet tree, rows are selected and the
    /// list's context menu is used; the dialogs it opens are answered through their own buttons.
    /// </summary>
    [Collection("DF_APPDATA")]
    public class FileSearchTests : IDisposable
    {
        /// <summary>
        /// Reaches private handlers and fields as well as public ones.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Index of the tag value in sSQLiteDataList, read through Field(string, int); the
        /// explanation is read the same way at index 39.
        /// </summary>
        private const int iSQLitePositionTag = 38;
        private readonly string root;
        private readonly string binderA;
        private readonly string binderB;
        /// <summary>
        /// Windows opened by OpenBinderA or created directly in a test; Dispose releases them
        /// before deleting the folder.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        public FileSearchTests()
        {
            root = Path.Combine(Path.GetTempPath(), "dffs_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "appdata"));
            Environment.SetEnvironmentVariable("DF_APPDATA", Path.Combine(root, "appdata"));
            binderA = Path.Combine(root, "BinderA");
            binderB = Path.Combine(root, "BinderB");
            // Each binder gets a .dfconf folder, which the program keeps inside a binder.
            Directory.CreateDirectory(Path.Combine(binderA, ".dfconf"));
            Directory.CreateDirectory(Path.Combine(binderB, ".dfconf"));
            var rw = new V2_ReadWriteCabinet();
            // One cabinet whose binder entries are numbered 1 and 2. BinderA and BinderB are both
            // offered as copy or move destinations, which is why PickDestination searches by path
            // instead of using a fixed index.
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "キャビネット1");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderName1", "BinderA");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderURL1", binderA);
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderName2", "BinderB");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderURL2", binderB);
        }

        public void Dispose()
        {
            // Windows are disposed first, then the folder is deleted; errors from either are
            // ignored so cleanup never decides a test.
            foreach (Form f in forms)
            {
                try { f.Dispose(); } catch { }
            }
            try { Directory.Delete(root, true); } catch { }
        }

        // ---------------------------------------------------------------- helpers

        private static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, Any).SetValue(o, value);
        }

        private static string Norm(string path)
        {
            // Null becomes "" and backslashes become slashes, so C:\tmp\a and C:/tmp/a compare
            // equal.
            return (path ?? "").Replace('\\', '/');
        }

        private string AddFile(string folder, string name)
        {
            string path = Path.Combine(folder, name);
            // The text "text of " plus the name lets later checks tell copies apart by content.
            File.WriteAllText(path, "text of " + name);
            // Each file gets its database row through the program's own insert, so the list and
            // the record reads see it.
            new DFDataFile().DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, folder, path);
            return path;
        }

        private static string Field(string file, int position)
        {
            var dataFile = new DFDataFile();
            // Fails the test when the file has no record, so a missing row is never mistaken for
            // an empty value.
            Assert.True(dataFile.DF_SQLDataFile_ReadRecord(file));
            return dataFile.sSQLiteDataList[position];
        }

        /// <summary>Opens the window as Program.cs does ("File"/"FILE" or "Image"/"IMAGE") and clicks BinderA.</summary>
        private V4_FormDF_FileSearch3 OpenBinderA(string fileOrImage = "File", string operation = null)
        {
            // Without an operation, the upper-cased window type is used: "File" gives "FILE" and
            // "Image" gives "IMAGE". The archive test passes "OLD-FILE" instead.
            var form = new V4_FormDF_FileSearch3(fileOrImage, "", operation ?? fileOrImage.ToUpper(), "");
            forms.Add(form);
            form.Show();
            var tree = Get<TreeView>(form, "treeViewCabinetBinder");
            // BinderA is found by its text among the cabinet node's children, not by position.
            TreeNode node = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "BinderA");
            // The node rides in the event args; the coordinates only need to lie inside the tree.
            Call(form, "DF_NodeSelected_CabinetBinder", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
            return form;
        }

        /// <summary>The file rows of the list, in display order.</summary>
        private static string[] Rows(V4_FormDF_FileSearch3 form)
        {
            return Get<ListView>(form, "listView").Items.Cast<ListViewItem>()
                .Where(i => i.SubItems.Count > 6 && i.SubItems[2].Text != "Folder" && i.SubItems[2].Text != "Binder" && i.SubItems[2].Text != "Cabinet")
                .Select(i => i.SubItems[1].Text).ToArray();
        }

        /// <summary>Selects the rows and right-clicks the last one, moving the mouse over it first.</summary>
        private static void SelectRows(V4_FormDF_FileSearch3 form, params string[] names)
        {
            var lv = Get<ListView>(form, "listView");
            ListViewItem last = null;
            foreach (ListViewItem item in lv.Items)
            {
                // Folder rows are never selected. Every other row is selected or deselected, so a
                // selection left by an earlier step is cleared.
                bool bSelect = item.SubItems.Count > 6 && item.SubItems[2].Text != "Folder" && names.Contains(item.SubItems[1].Text);
                item.Selected = bSelect;
                if (bSelect)
                {
                    // last ends as the lowest matching row in list order. At least one name must
                    // match, or last stays null and the bounds lookup throws.
                    last = item;
                }
            }
            Rectangle r = last.SubItems[1].Bounds;
            // Five pixels into the name cell and halfway down it, a point inside that row.
            Point p = new Point(r.X + 5, r.Y + r.Height / 2);
            // The mouse moves over the point first and is then right-clicked there, in the order a
            // real pointer produces.
            Call(form, "DF_ListView2_MouseMove", lv, new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
            Call(form, "DF_ListView2_MouseClick", lv, new MouseEventArgs(MouseButtons.Right, 1, p.X, p.Y, 0));
        }

        /// <summary>Opens the list's context menu and clicks the entry.</summary>
        private static void Menu(V4_FormDF_FileSearch3 form, string text)
        {
            var menu = Get<ContextMenuStrip>(form, "DFContextMenuStrip");
            // The menu's items are filled by its opening handler, so it runs before the entry is
            // looked up; First throws when no entry carries the text.
            Call(form, "DF_ListView_OpenContextMenu", menu, new CancelEventArgs());
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => i.Text == text);
            // The text must match exactly, including any leading full-width space the entry
            // carries.
            Call(form, "DF_ContextMenu_ItemClicked", menu, new ToolStripItemClickedEventArgs(item));
        }

        /// <summary>Runs act; the first T it shows is handed to answer, which must close it.</summary>
        private static T Answer<T>(Action act, Action<T> answer) where T : Form
        {
            // Remembers the first form found, so answer runs once even if another tick comes
            // before Stop takes effect.
            T seen = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f != null && seen == null)
                {
                    seen = f;
                    timer.Stop();
                    answer(f);
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Stopped and disposed even when act throws, so no timer outlives the test.
                timer.Stop();
                timer.Dispose();
            }
            // The test fails when act never showed a T, instead of passing without the dialog
            // having been answered.
            Assert.NotNull(seen);
            return seen;
        }

        /// <summary>Calls the dialog's click handler as the named button does.</summary>
        private static void Press(Form dialog, string button)
        {
            Call(dialog, "DF_Button_Clicked", Get<Button>(dialog, button), EventArgs.Empty);
        }

        /// <summary>Picks the destination folder in a copy or move dialog.</summary>
        private static void PickDestination(Form dialog, string folder)
        {
            // The dialog's own list of destination folders, compared after Norm. FindIndex gives
            // -1 for an unknown folder, and SelectedIndex -1 leaves the list with no selection.
            var folders = Get<List<string>>(dialog, "sDestinationFolders");
            Get<ListBox>(dialog, "listBoxDestination").SelectedIndex = folders.FindIndex(f => Norm(f) == Norm(folder));
        }


        // ---------------------------------------------------------------- jobs

        [Fact]
        public void BrowseABinder_ListsItsFiles()
        {
            AddFile(binderA, "a.txt");
            AddFile(binderA, "b.txt");
            AddFile(binderB, "other.txt");

            var form = OpenBinderA();

            // BinderB's file must not appear: only the clicked binder is listed, in name order.
            Assert.Equal(new[] { "a.txt", "b.txt" }, Rows(form));
            Assert.Equal("BinderA", Get<Label>(form, "labelBinderName").Text);
            Assert.Equal("キャビネット1", Get<Label>(form, "labelCabinetName").Text);
        }

        [Fact]
        public void ImageWindow_ShowsTheBindersPhotosAsThumbnails()
        {
            string photo = AddPhoto(binderA, "beach.jpg");

            var form = OpenBinderA("Image");

            PictureBox[] boxes = Get<FlowLayoutPanel>(form, "flowLayoutPanel").Controls.OfType<PictureBox>()
                .Where(p => p.Tag != null).ToArray();
            Assert.Single(boxes);
            Assert.NotNull(boxes[0].Image);
            // Each thumbnail box is tagged with the thumbnail path the program derives from the
            // photo path.
            Assert.Equal(Norm(new DFDataFile().DF_Convert_FileName(photo, "THUMBNAIL")), Norm(boxes[0].Tag.ToString()));
            Assert.Equal(1, Get<int>(form, "iThumbnailNumAll"));
        }

        [Fact]
        public void SimpleSearchByName_ListsTheMatchingFilesOnly()
        {
            AddFile(binderA, "report_2023.txt");
            AddFile(binderA, "memo.txt");
            var form = OpenBinderA();

            var box = Get<TextBox>(form, "textBoxSearchText");
            box.Text = "report";
            Call(form, "DF_SimpleFilter_KeyDown", box, new KeyEventArgs(Keys.Return));

            Assert.Equal(new[] { "report_2023.txt" }, Rows(form));
        }

        [Fact]
        public void SimpleSearchByKeyword_FindsATaggedFile()
        {
            AddFile(binderA, "report.txt");
            string memo = AddFile(binderA, "memo.txt");
            new DFDataFile().DF_TAG_ReadWriteSQLiteFile(memo, "WRITE", "旅行");
            var form = OpenBinderA();

            var box = Get<TextBox>(form, "textBoxSearchText");
            box.Text = "旅行";
            Call(form, "DF_SimpleFilter_KeyDown", box, new KeyEventArgs(Keys.Return));

            Assert.Equal(new[] { "memo.txt" }, Rows(form));
        }

        [Fact]
        public void FilterByColour_ListsTheFilesOfThatColourOnly()
        {
            string a = AddFile(binderA, "a.txt");
            AddFile(binderA, "b.txt");
            new DFDataFile().DF_SQLDataFile_UpdateARecord("", binderA, a, "Color", "DFColor1");
            var form = OpenBinderA();

            Answer<V2_FormDF_Color_Editor>(
                () => Call(form, "DF_Button_Clicked", Get<Button>(form, "buttonColorSelection"), EventArgs.Empty),
                editor =>
                {
                    // Six colour slots; only the first is set, the rest read "NONE". The flags
                    // start the search and allow the close.
                    editor.sColorSelectionMultiple = new[] { "DFColor1", "NONE", "NONE", "NONE", "NONE", "NONE" };
                    editor.bSearchStart = true;
                    editor.bCloseCheck = true;
                    editor.Close();
                });

            Assert.Equal(new[] { "a.txt" }, Rows(form));
        }

        [Fact]
        public void ChangeDisplayOrder_ToFileNameDescending()
        {
            AddFile(binderA, "a.txt");
            AddFile(binderA, "c.txt");
            AddFile(binderA, "b.txt");
            var form = OpenBinderA();
            Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, Rows(form));

            // Setting SelectedItem alone reorders the list; nothing else is called.
            Get<ComboBox>(form, "comboBoxDisplayOrder").SelectedItem = "ファイル名順（降順）";

            Assert.Equal(new[] { "c.txt", "b.txt", "a.txt" }, Rows(form));
        }

        [Fact]
        public void CopySelectedFiles_ToAnotherBinder()
        {
            AddFile(binderA, "a.txt");
            AddFile(binderA, "b.txt");
            var form = OpenBinderA();
            SelectRows(form, "a.txt", "b.txt");

            Answer<V5_FormDF_CopyFile>(() => Menu(form, "　コピー（他の「バインダー・フォルダ」へ）"), dialog =>
            {
                PickDestination(dialog, binderB);
                Press(dialog, "buttonOK");
            });

            Assert.True(File.Exists(Path.Combine(binderA, "a.txt")));
            Assert.True(File.Exists(Path.Combine(binderB, "a.txt")));
            Assert.True(File.Exists(Path.Combine(binderB, "b.txt")));
            // The copy brings a database record into BinderB, not just the file.
            Assert.True(new DFDataFile().DF_SQLDataFile_ReadRecord(Path.Combine(binderB, "b.txt")));
        }

        [Fact]
        public void RenameOneFile_InTheList()
        {
            AddFile(binderA, "a.txt");
            AddFile(binderA, "b.txt");
            var form = OpenBinderA();
            SelectRows(form, "a.txt");

            // With one row selected, the rename entry opens the in-place edit box tbList inside
            // the list instead of a dialog.
            Menu(form, "　名前の変更");
            var lv = Get<ListView>(form, "listView");
            var edit = Get<TextBox>(form, "tbList");
            Assert.Contains(edit, lv.Controls.Cast<Control>());
            Assert.Equal("a.txt", edit.Text);
            edit.Text = "renamed";
            // Return commits the edit. The typed "renamed" has no extension, and the file keeps
            // .txt.
            Call(form, "DF_ListViewTextBox_KeyDown", edit, new KeyEventArgs(Keys.Return));

            Assert.False(File.Exists(Path.Combine(binderA, "a.txt")));
            Assert.True(File.Exists(Path.Combine(binderA, "renamed.txt")));
            Assert.Equal(new[] { "b.txt", "renamed.txt" }, Rows(form));
        }

        [Fact]
        public void RenameSeveralFiles_ReplacesThePartInEachName()
        {
            AddFile(binderA, "plan_v1.txt");
            AddFile(binderA, "memo_v1.txt");
            AddFile(binderA, "keep.txt");
            var form = OpenBinderA();
            SelectRows(form, "plan_v1.txt", "memo_v1.txt");

            // With two rows selected, the same entry opens the multiple-rename dialog instead.
            Answer<V5_FormDF_FileNameChangeMultiple>(() => Menu(form, "　名前の変更"), dialog =>
            {
                Get<TextBox>(dialog, "textBoxCurrentName").Text = "v1";
                Get<TextBox>(dialog, "textBoxNewName").Text = "v2";
                Press(dialog, "buttonOK");
            });

            // keep.txt was not selected and keeps its name. The list comes back re-sorted by name.
            Assert.Equal(new[] { "keep.txt", "memo_v2.txt", "plan_v2.txt" }, Rows(form));
            Assert.True(File.Exists(Path.Combine(binderA, "plan_v2.txt")));
            Assert.False(File.Exists(Path.Combine(binderA, "plan_v1.txt")));
        }

        [Fact]
        public void MoveSelectedFiles_ToAnotherBinder()
        {
            AddFile(binderA, "a.txt");
            AddFile(binderA, "b.txt");
            var form = OpenBinderA();
            SelectRows(form, "a.txt");

            Answer<V5_FormDF_FileImageMove>(() => Menu(form, "　移動（他の「バインダー・フォルダ」へ）"), dialog =>
            {
                PickDestination(dialog, binderB);
                Press(dialog, "buttonOK");
            });

            Assert.False(File.Exists(Path.Combine(binderA, "a.txt")));
            Assert.True(File.Exists(Path.Combine(binderB, "a.txt")));
            Assert.True(new DFDataFile().DF_SQLDataFile_ReadRecord(Path.Combine(binderB, "a.txt")));
            Assert.Equal(new[] { "b.txt" }, Rows(form));
            // The window reports the finished move in its own labelMessage.
            Assert.Equal("・　ファイルの移動が完了しました。", Get<Label>(form, "labelMessage").Text);
        }

        [Fact]
        public void DeleteSelectedFiles_AfterConfirmation()
        {
            AddFile(binderA, "a.txt");
            AddFile(binderA, "b.txt");
            var form = OpenBinderA();
            SelectRows(form, "a.txt");

            Answer<V5_FormDF_ConfirmDeleteFiles>(() => Menu(form, "　削除"), dialog => Press(dialog, "buttonOK"));

            Assert.False(File.Exists(Path.Combine(binderA, "a.txt")));
            // The record is deleted along with the file.
            Assert.False(new DFDataFile().DF_SQLDataFile_ReadRecord(Path.Combine(binderA, "a.txt")));
            Assert.Equal(new[] { "b.txt" }, Rows(form));
        }

        [Fact]
        public void SaveAFileAs_AnotherName()
        {
            AddFile(binderA, "a.txt");
            var form = OpenBinderA();
            SelectRows(form, "a.txt");

            Answer<FormDF_FileCopyChange>(() => Menu(form, "　名前を付けて保存"), dialog =>
            {
                Get<TextBox>(dialog, "textBoxNewName").Text = "copy.txt";
                Press(dialog, "buttonOK");
            });

            Assert.True(File.Exists(Path.Combine(binderA, "a.txt")));
            Assert.Equal("text of a.txt", File.ReadAllText(Path.Combine(binderA, "copy.txt")));
            // The new copy appears in the list without reopening the binder.
            Assert.Equal(new[] { "a.txt", "copy.txt" }, Rows(form));
        }

        [Fact]
        public void OpenPropertiesAndKeywords_OfTheSelectedFile()
        {
            AddFile(binderA, "a.txt");
            var form = OpenBinderA();
            SelectRows(form, "a.txt");

            // Both dialogs are closed unanswered. The test checks only that they were shown and
            // that the window recorded the right selection.
            Answer<FormDF_FileProperty>(() => Menu(form, "[DF] 　プロパティ"), dialog => dialog.Close());
            var keywords = Answer<FormDF_KeywordEdit>(() => Menu(form, "　キーワード（単体）の編集"), dialog => dialog.Close());

            // sFileListSelected and iFileSelectedNum hold the selection the menu worked on.
            Assert.Equal(Norm(Path.Combine(binderA, "a.txt")), Norm(Get<string[]>(form, "sFileListSelected")[0]));
            Assert.Equal(1, Get<int>(form, "iFileSelectedNum"));
        }

        [Fact]
        public void WriteTheDescription_OfTheSelectedFile()
        {
            string a = AddFile(binderA, "a.txt");
            var form = OpenBinderA();
            SelectRows(form, "a.txt");

            Answer<FormDF_CSVEdit2>(() => Menu(form, "　説明文の編集"), dialog =>
            {
                Get<TextBox>(dialog, "textBoxExplanation").Text = "会議の議事録";
                Press(dialog, "buttonOK");
            });

            // 39 is the position of the explanation in the record, read as in Field.
            Assert.Equal("会議の議事録", Field(a, 39));
        }

        [Fact]
        public void AddATag_ToTheSelectedFiles()
        {
            string a = AddFile(binderA, "a.txt");
            string b = AddFile(binderA, "b.txt");
            string c = AddFile(binderA, "c.txt");
            new DFDataFile().DF_TAG_ReadWriteSQLiteFile(a, "WRITE", "会議");
            var form = OpenBinderA();
            SelectRows(form, "a.txt", "b.txt");

            Answer<FormDF_TAG_ContextMenu>(() => Menu(form, "　タグの編集"), dialog =>
            {
                Get<TextBox>(dialog, "textBoxTag").Text = "旅行";
                Press(dialog, "buttonOK");
                // Closed explicitly after OK; Answer expects the dialog to be gone when the answer
                // returns.
                dialog.Close();
            });

            // The expected value is built by the program's own duplicate-removing join, so the
            // exact separator format is the program's. b.txt gets only the new tag, and the
            // unselected c.txt stays empty.
            Assert.Equal(new DFDataFile().DF_TagEntry_DeleteDuplicated("会議;旅行"), Field(a, iSQLitePositionTag));
            Assert.Equal("旅行", Field(b, iSQLitePositionTag));
            Assert.Equal("", Field(c, iSQLitePositionTag));
        }

        [Fact]
        public void PrepareMailAttachments_FromTheSelectedFiles()
        {
            AddFile(binderA, "a.txt");
            AddFile(binderA, "b.txt");
            var form = OpenBinderA();
            SelectRows(form, "a.txt", "b.txt");

            Answer<V2_FormDF_MailServerSelection>(() => Menu(form, "添付ファイルとして送信"), dialog =>
            {
                // "BACK" plus Close leaves without sending. The test checks only the attachment
                // list built before the dialog opened.
                dialog.sSelection = "BACK";
                dialog.Close();
            });

            var list = Get<string[,]>(form, "sAttachmentFileList");
            Assert.Equal(2, Get<int>(form, "iAttachmentFileNum"));
            // Row i holds the file name in column 0 and its folder in column 1.
            Assert.Equal("a.txt", list[0, 0]);
            Assert.Equal("b.txt", list[1, 0]);
            Assert.Equal(Norm(binderA), Norm(list[0, 1]));
        }

        [Fact]
        public void PrepareMailAttachments_FromTheSelectedPhotos()
        {
            string beach = AddPhoto(binderA, "beach.jpg");
            AddPhoto(binderA, "mountain.jpg");
            var form = OpenBinderA("Image");
            PictureBox box = Get<FlowLayoutPanel>(form, "flowLayoutPanel").Controls.OfType<PictureBox>()
                .First(p => p.Tag != null && p.Tag.ToString().Contains("beach"));
            // Marking the box's Text as "Selected" is how this test selects beach.jpg among the
            // thumbnails; MouseEnter then points at it.
            box.Text = "Selected";
            Call(form, "DF_PictureBox_MouseEnter", box, EventArgs.Empty);

            var menu = Get<ContextMenuStrip>(form, "DFContextMenuStripImage");
            Answer<V2_FormDF_MailServerSelection>(
                () => Call(form, "DF_ContextMenuImage_ItemClicked", menu, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("添付ファイルとして送信"))),
                dialog =>
                {
                    dialog.sSelection = "BACK";
                    dialog.Close();
                });

            Assert.Equal(1, Get<int>(form, "iImageListSelectedNum"));
            Assert.Equal(Norm(beach), Norm(Get<string[]>(form, "sImageListSelected")[0]));
            // The selection is stored in parallel arrays: the photo path in sImageListSelected and
            // its thumbnail path in sImageListSelectedTM.
            Assert.Equal(Norm(box.Tag.ToString()), Norm(Get<string[]>(form, "sImageListSelectedTM")[0]));
        }

        [Fact]
        public void OldFiles_FilteredByDate_LeaveOneOut_MoveToTheArchive()
        {
            foreach (string n in new[] { "old1.txt", "old2.txt", "old3.txt" })
            {
                // The three old files get a last-write time years back; new.txt keeps the time it
                // was written.
                File.SetLastWriteTime(AddFile(binderA, n), new DateTime(2015, 1, 1));
            }
            AddFile(binderA, "new.txt");
            string archive = Path.Combine(root, "Archive");
            Directory.CreateDirectory(archive);
            // Stores the archive folder as setting 231, read back at the end to show it is
            // unchanged.
            new ReadIni().ReadInitFile(231, "UPDATE", archive);
            // the start window's button opens the window so
            var form = OpenBinderA("FILE", "OLD-FILE");

            // 検索詳細設定: modified before this year
            Answer<V4_FormDF_SearchTable_Edit>(() => Call(form, "DF_Button_Clicked", Get<Button>(form, "buttonSetupFile"), EventArgs.Empty), dialog =>
            {
                Get<CheckBox>(dialog, "checkBoxDateNO").Checked = true;
                // Each control change is followed by its handler call, because setting Checked by
                // code is not treated as a click here.
                Call(dialog, "DF_CheckBox_Selected", Get<CheckBox>(dialog, "checkBoxDateNO"), EventArgs.Empty);
                Get<RadioButton>(dialog, "radioButtonDateModify").Checked = true;
                Get<RadioButton>(dialog, "radioButtonDateBefore").Checked = true;
                Call(dialog, "DF_RadioButton_Selected", Get<RadioButton>(dialog, "radioButtonDateBefore"), EventArgs.Empty);
                // buttonUpdateDB applies the date filter to the window, so only the three old
                // files remain.
                Press(dialog, "buttonUpdateDB");
            });
            Assert.Equal(new[] { "old1.txt", "old2.txt", "old3.txt" }, Rows(form));

            SelectRows(form, "old2.txt");
            // Removes old2.txt from the list only; the file itself stays in BinderA.
            Menu(form, "[DF] 　保管庫へ移すリストから除外");
            Assert.Equal(new[] { "old1.txt", "old3.txt" }, Rows(form));

            // フォルダの選択: the folder dialog opens on the remembered archive, then the confirmation
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // The timer keeps running through the whole button call. It answers the message form
            // through its OK button and any other visible form with DialogResult.OK, so a folder
            // choice followed by a confirmation is handled in sequence.
            timer.Tick += (s, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != form);
                if (shown is FormDF_Message) Press(shown, "buttonOK");
                else if (shown != null) shown.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // Every file still listed is moved, and none that was excluded or never listed.
            Call(form, "DF_Button_Clicked", Get<Button>(form, "buttonFolderName"), EventArgs.Empty);
            timer.Dispose();

            foreach (string n in new[] { "old1.txt", "old3.txt" })
            {
                Assert.False(File.Exists(Path.Combine(binderA, n)));
                // Each moved file has its record under the archive path.
                Assert.True(new DFDataFile().DF_SQLDataFile_ReadRecord(Path.Combine(archive, n)));
            }
            Assert.True(File.Exists(Path.Combine(binderA, "old2.txt")));
            Assert.True(File.Exists(Path.Combine(binderA, "new.txt")));
            Assert.Equal(Norm(archive), Norm(new ReadIni().ReadInitFile(231)));
            // The count in the message is the two files actually moved.
            Assert.Equal("・　2 個のファイルを保管庫へ移しました。", Get<Label>(form, "labelMessage").Text);
        }

        // ---------------------------------------------------------------- rules

        [Fact]
        public void DeleteCancelled_KeepsTheFile()
        {
            AddFile(binderA, "a.txt");
            var form = OpenBinderA();
            SelectRows(form, "a.txt");

            // buttonBack leaves both the file and its row in the list.
            Answer<V5_FormDF_ConfirmDeleteFiles>(() => Menu(form, "　削除"), dialog => Press(dialog, "buttonBack"));

            Assert.True(File.Exists(Path.Combine(binderA, "a.txt")));
            Assert.Equal(new[] { "a.txt" }, Rows(form));
        }

        [Fact]
        public void EmptySimpleSearch_ListsTheWholeBinderAgain()
        {
            AddFile(binderA, "report.txt");
            AddFile(binderA, "memo.txt");
            var form = OpenBinderA();
            var box = Get<TextBox>(form, "textBoxSearchText");
            box.Text = "report";
            Call(form, "DF_SimpleFilter_KeyDown", box, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "report.txt" }, Rows(form));

            box.Text = "";
            Call(form, "DF_SimpleFilter_KeyDown", box, new KeyEventArgs(Keys.Return));

            // Clearing the text and pressing Return again lists the whole binder in name order.
            Assert.Equal(new[] { "memo.txt", "report.txt" }, Rows(form));
        }

        [Fact]
        public void OfficeModes_AcceptOnlyTheirOwnFileTypes()
        {
            // The last argument must not be empty for the Office mode; the file window passes "".
            var word = new V4_FormDF_FileSearch3("WORD", "", "MS-OFFICE", "dummy");
            var file = new V4_FormDF_FileSearch3("FILE", "", "FILE", "");
            forms.Add(word);
            forms.Add(file);
            MethodInfo check = typeof(V4_FormDF_FileSearch3).GetMethod("DF_FileAccessCheck", Any);

            // The check ignores letter case: .DOCX passes in the Word window, while .xlsx is
            // refused there.
            Assert.True((bool)check.Invoke(word, new object[] { "C:\\docs\\report.DOCX" }));
            Assert.False((bool)check.Invoke(word, new object[] { "C:\\docs\\table.xlsx" }));
            Assert.True((bool)check.Invoke(file, new object[] { "C:\\docs\\table.xlsx" }));
            // The file window accepts an Office file but refuses .exe and a name with no
            // extension.
            Assert.False((bool)check.Invoke(file, new object[] { "C:\\docs\\tool.exe" }));
            Assert.False((bool)check.Invoke(file, new object[] { "C:\\docs\\noextension" }));
        }

        [Fact]
        public void ContextMenu_IsEmptyUntilABinderIsShown()
        {
            // The window is never shown and no binder is clicked, so the menu has nothing to
            // offer.
            var form = new V4_FormDF_FileSearch3("File", "", "FILE", "");
            forms.Add(form);
            var menu = Get<ContextMenuStrip>(form, "DFContextMenuStrip");

            Call(form, "DF_ListView_OpenContextMenu", menu, new CancelEventArgs());

            Assert.Empty(menu.Items);
        }

        [Fact]
        public void RotatePhotoRightThenLeft_FromTheThumbnailMenu()
        {
            string photo = AddPhoto(binderA, "beach.jpg");
            var form = OpenBinderA("Image");
            PictureBox box = Get<FlowLayoutPanel>(form, "flowLayoutPanel").Controls.OfType<PictureBox>().First(p => p.Tag != null);
            // Pumps pending messages so the thumbnail is drawn before the pointer enters it.
            Application.DoEvents();     // the thumbnail is drawn, as before a user right-clicks it
            Call(form, "DF_PictureBox_MouseEnter", box, EventArgs.Empty);
            var menu = Get<ContextMenuStrip>(form, "DFContextMenuStripImage");

            Call(form, "DF_ContextMenuImage_ItemClicked", menu, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("右９０度回転")));
            using (var img = Image.FromFile(photo))
            {
                // The photo file on disk is rotated, from 120 by 90 to 90 by 120, and the
                // thumbnail shown becomes taller than wide.
                Assert.Equal(new Size(90, 120), img.Size);
            }
            Assert.True(box.Image.Width < box.Image.Height);

            Call(form, "DF_ContextMenuImage_ItemClicked", menu, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("左９０度回転")));
            using (var img = Image.FromFile(photo))
            {
                // A left turn brings back 120 by 90 and the landscape thumbnail.
                Assert.Equal(new Size(120, 90), img.Size);
            }
            Assert.True(box.Image.Width > box.Image.Height);
        }

        [Fact]
        public void PhotoIndexInfo_ShowsEachDateUnderItsLabel_TheBinder_AndTheStoredDescription()
        {
            // Reuses a private static helper from DataLayerTests that builds JPEG bytes carrying
            // the given camera fields and capture time.
            byte[] exif = (byte[])typeof(DataLayerTests).GetMethod("JpegWithExif", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "Canon", "EOS 5D", "2021:03:01 08:00:00" });
            string photo = AddPhoto(binderA, "beach.jpg", exif);
            var stored = new DFDataFile();
            // The record is read before the window opens, so the expected filing date and time
            // come from the stored values.
            Assert.True(stored.DF_SQLDataFile_ReadRecord(photo));
            var form = OpenBinderA("Image");
            Call(form, "DF_PictureBox_MouseEnter", Get<FlowLayoutPanel>(form, "flowLayoutPanel").Controls.OfType<PictureBox>().First(p => p.Tag != null), EventArgs.Empty);
            string text = null, description = null;

            Answer<V5_FormDF_IndexEdit>(
                () => Call(form, "DF_ContextMenuImage_ItemClicked", Get<ContextMenuStrip>(form, "DFContextMenuStripImage"), new ToolStripItemClickedEventArgs(new ToolStripMenuItem("付加情報の表示"))),
                dialog =>
                {
                    text = Get<TextBox>(dialog, "textBoxIndex").Text;
                    Get<TextBox>(dialog, "textBoxExplanation").Text = "Tom's beach";
                    // The explanation is saved through the dialog's own button, and the text box
                    // is read back after the save.
                    Press(dialog, "buttonExplanationEdit");
                    description = Get<TextBox>(dialog, "textBoxExplanation").Text;
                    dialog.Close();
                });

            // The stored numbers are formatted with digit groups: 12345678 as "0000/00/00" gives
            // "1234/56/78", and 80000 as "00:00:00" gives "08:00:00".
            Assert.Contains("[ 整理日 ]  " + stored.lSQLiteDataList[0].ToString("0000/00/00") + "  " + stored.lSQLiteDataList[1].ToString("00:00:00") + "\r\n", text);
            Assert.Contains("[ 撮影日時 ]  2021/03/01  08:00:00\r\n", text);
            Assert.Contains("[ バインダー ]  BinderA\r\n", text);
            // The apostrophe is dropped from the stored description.
            Assert.Equal("Toms beach", description);
        }

        [Fact]
        public void BackButton_ClosesTheWindow()
        {
            var form = OpenBinderA();
            bool closed = false;
            form.FormClosed += (s, e) => closed = true;

            Call(form, "DF_Button_Clicked", Get<Button>(form, "buttonBack"), EventArgs.Empty);

            // FormClosed fires inside the button call, so the flag is set by the time it returns.
            Assert.True(closed);
        }
    }
}
