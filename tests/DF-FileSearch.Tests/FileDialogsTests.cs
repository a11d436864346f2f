/*
 * Each test builds a throwaway binder folder under the temp path, with a .DFCSVFolder\DFData.db
 * made by the program itself, then constructs one dialog, fills its text boxes and calls its
 * private DF_Button_Clicked handler by reflection instead of showing it. The results are read back
 * from the dialog's public fields, from the files on disk and from the FileInfo table through a
 * separate SQLite connection. xUnit builds a new instance per test, so every test gets its own
 * root and its own DF_APPDATA folder, and Dispose removes the whole tree afterwards. The shiori
 * test is the only one that opens a window and answers dialogs it shows, through the timer in
 * Answer.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Data.SQLite;
using System.Windows.Forms;
using DF_FileSearch;
using Xunit;
using static DF_FileSearch.Tests.FormAccess;

namespace DF_FileSearch.Tests
{
    /// <summary>
    /// The file dialogs opened from the file and photo windows: copy, save as, rename (one and
    /// several), move, delete with confirmation and the explanation editor. Each test builds a
    /// binder folder with its .DFCSVFolder\DFData.db, drives the dialog's own button handler and
    /// checks the files and the database.
    /// </summary>
    [Collection("DF_APPDATA")]
    public class FileDialogsTests : IDisposable
    {
        /// <summary>
        /// Covers both public and non-public instance members, so the private DF_Button_Clicked
        /// handler is found by GetMethod.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly string root;
        private readonly string binder;

        public FileDialogsTests()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each test gets a fresh root
            // that cannot collide with leftovers from an earlier run.
            root = Path.Combine(Path.GetTempPath(), "dfdialogs_" + Guid.NewGuid().ToString("N"));
            binder = Path.Combine(root, "binder1");
            Directory.CreateDirectory(binder);
            Directory.CreateDirectory(Path.Combine(root, "appdata"));
            // Set before any program object is created in the test. The variable is process-wide,
            // which is why the assembly runs its tests one at a time.
            Environment.SetEnvironmentVariable("DF_APPDATA", Path.Combine(root, "appdata"));
        }

        public void Dispose()
        {
            // Any error while deleting is swallowed, so cleanup cannot fail a test that passed or
            // hide the real failure of one that did not.
            try { Directory.Delete(root, true); } catch { }
        }

        // ---- helpers ----

        /// <summary>Calls the dialog's click handler as the named button does.</summary>
        private static void Click(Form f, string button)
        {
            // The button object itself is passed as sender, as a real click would pass it, so one
            // shared handler can tell which button was meant; EventArgs.Empty stands for the click
            // data.
            f.GetType().GetMethod("DF_Button_Clicked", Any).Invoke(f, new object[] { Field(f, button), EventArgs.Empty });
        }

        private static string Db(string folder)
        {
            // For example, the folder C:\x\binder1 gives C:\x\binder1\.DFCSVFolder\DFData.db.
            return Path.Combine(folder, ".DFCSVFolder", "DFData.db");
        }

        /// <summary>Creates the folder's database through the program and adds one row per file.</summary>
        private static void Register(string folder, string fileName, string explanation)
        {
            // The type is looked up by name on the program's assembly, reached through a public
            // form, and Activator.CreateInstance with true accepts a non-public parameterless
            // constructor.
            Type t = typeof(FormDF_CSVEdit2).Assembly.GetType("DF_FileSearch.DFDataFile");
            object dataFile = Activator.CreateInstance(t, true);
            // Runs on every Register call, including a second file in the same folder.
            // Explanation_MultipleAddsAfterABlankLine depends on this call keeping the row added
            // for the first file.
            t.GetMethod("DF_SQLDataFile_CreateDB", new[] { typeof(string) }).Invoke(dataFile, new object[] { Db(folder) });
            using (var cn = new SQLiteConnection("Data Source=" + Db(folder)))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                // Only four columns are filled. FolderName receives the full folder path and Color
                // is always DFColor1, so the tests never depend on colour.
                cmd.CommandText = "INSERT INTO FileInfo (FolderName, FileName, Color, Explanation) VALUES (@d, @f, 'DFColor1', @e)";
                cmd.Parameters.AddWithValue("@d", folder);
                cmd.Parameters.AddWithValue("@f", fileName);
                cmd.Parameters.AddWithValue("@e", explanation);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The Explanation of the file's row, or null when the folder has no such row.</summary>
        private static string Explanation(string folder, string fileName)
        {
            // Without the database file there is no table to query, so "no database" and "no row"
            // both give null, and Assert.Null covers both.
            if (!File.Exists(Db(folder)))
            {
                return null;
            }
            using (var cn = new SQLiteConnection("Data Source=" + Db(folder)))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                // The lookup matches FileName alone, not FolderName. That is enough because each
                // test's folders hold at most one row per name.
                cmd.CommandText = "SELECT Explanation FROM FileInfo WHERE FileName=@f";
                cmd.Parameters.AddWithValue("@f", fileName);
                object o = cmd.ExecuteScalar();
                // ExecuteScalar returns null when no row matches. A DBNull explanation would turn
                // into an empty string through ToString.
                return o == null ? null : o.ToString();
            }
        }

        private string NewFile(string folder, string name, string content)
        {
            string f = Path.Combine(folder, name);
            File.WriteAllText(f, content);
            return f;
        }

        private string NewPhoto(string folder, string name)
        {
            string f = Path.Combine(folder, name);
            // A blank 40×30 bitmap saved as a real JPEG, so the program can open the file as an
            // image.
            using (var bmp = new Bitmap(40, 30))
            {
                bmp.Save(f, ImageFormat.Jpeg);
            }
            return f;
        }

        /// <summary>One cabinet with one binder (the destination) in the cabinet INI.</summary>
        private static void WriteCabinet(string binderName, string binderURL)
        {
            // Writes a single cabinet, Cabinet1, whose only binder entry is numbered 1. A copy or
            // move dialog therefore offers exactly one destination, which is why the tests select
            // index 0.
            var rw = new V2_ReadWriteCabinet();
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "キャビネット1");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderName1", binderName);
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderURL1", binderURL);
        }

        /// <summary>Runs act; the first T it shows is handed to answer, which closes it.</summary>
        private static void Answer<T>(Action act, Action<T> answer) where T : Form
        {
            // A Windows Forms timer ticks on the UI message loop. The handler therefore runs while
            // act is blocked inside the modal loop of the dialog it opened. If act shows nothing
            // modally, answer is never called.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count, so a form that was created but is hidden is not
                // answered.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f != null)
                {
                    // The timer is stopped before answer runs, so a tick during the answer's own
                    // work cannot hand the same form over a second time.
                    timer.Stop();
                    answer(f);
                }
            };
            timer.Start();
            try { act(); } finally { timer.Dispose(); }
        }

        /// <summary>The file rows of the file window's list.</summary>
        private static string[] Rows(Form window)
        {
            // Keeps rows with more than six sub-items whose column 2 is not Folder, Binder or
            // Cabinet, and returns column 1, the displayed name.
            return ((ListView)Field(window, "listView")).Items.Cast<ListViewItem>()
                .Where(i => i.SubItems.Count > 6 && i.SubItems[2].Text != "Folder" && i.SubItems[2].Text != "Binder" && i.SubItems[2].Text != "Cabinet")
                .Select(i => i.SubItems[1].Text).ToArray();
        }

        // ---- jobs ----

        [Fact]
        public void SaveAs_CopiesFileUnderNewNameWithItsRecord()
        {
            string a = NewFile(binder, "report.txt", "content");
            Register(binder, "report.txt", "memo");

            // The four-argument form with "SQL" and the binder folder is the one that also copies
            // the database row; compare the Office save-as call below, whose first argument is the
            // target folder.
            var dlg = new FormDF_FileCopyChange(a, "COPY", "SQL", binder);
            SetText(dlg, "textBoxNewName", "report2.txt");
            Click(dlg, "buttonOK");

            // "UPDATED" marks a completed job; Rename_ToAnExistingNameIsRefused shows "NONE" for a
            // refused one.
            Assert.Equal("UPDATED", dlg.sReturn);
            Assert.EndsWith("report2.txt", dlg.sFileNameNewFull);
            Assert.True(File.Exists(a));
            Assert.Equal("content", File.ReadAllText(Path.Combine(binder, "report2.txt")));
            // The copied row carries the source's explanation under the new file name.
            Assert.Equal("memo", Explanation(binder, "report2.txt"));
        }

        [Fact]
        public void OfficeSaveAs_CopiesIntoTheGivenFolder()
        {
            string a = NewFile(binder, "doc.txt", "x");
            string other = Path.Combine(root, "other");
            Directory.CreateDirectory(other);

            // Program.cs OFFICE-SAVEAS: new FormDF_FileCopyChange(args[2], args[1], "COPY")
            var dlg = new FormDF_FileCopyChange(other, a, "COPY");
            // The folder passed first decides where the copy lands, not the source file's own
            // folder.
            SetText(dlg, "textBoxNewName", "doc-copy.txt");
            Click(dlg, "buttonOK");

            Assert.Equal("UPDATED", dlg.sReturn);
            Assert.True(File.Exists(Path.Combine(other, "doc-copy.txt")));
            Assert.True(File.Exists(a));
        }

        [Fact]
        public void RenameOne_MovesFileAndRecord()
        {
            string a = NewFile(binder, "old.txt", "x");
            Register(binder, "old.txt", "memo");

            // The two-argument constructor with "CHANGE" renames in place, inside the file's own
            // folder.
            var dlg = new FormDF_FileCopyChange(a, "CHANGE");
            SetText(dlg, "textBoxNewName", "new.txt");
            Click(dlg, "buttonOK");

            Assert.Equal("UPDATED", dlg.sReturn);
            Assert.False(File.Exists(a));
            Assert.True(File.Exists(Path.Combine(binder, "new.txt")));
            Assert.Equal("memo", Explanation(binder, "new.txt"));
            // The old row must be gone, so a rename moves the record rather than copying it.
            Assert.Null(Explanation(binder, "old.txt"));
        }

        [Fact]
        public void RenameSeveral_ReturnsTheReplacementThatTheListApplies()
        {
            string f1 = NewFile(binder, "IMG_001.txt", "1");
            string f2 = NewFile(binder, "IMG_002.txt", "2");

            // This dialog only collects the text to find and the text to put in its place. It
            // renames nothing itself, so the test applies the answer in the loop below.
            var dlg = new V5_FormDF_FileNameChangeMultiple(binder, binder);
            SetText(dlg, "textBoxCurrentName", "IMG");
            SetText(dlg, "textBoxNewName", "Trip");
            Click(dlg, "buttonOK");

            Assert.True(dlg.bStatus);
            // As the file list does with the answer: replace in each selected file name.
            Type t = typeof(FormDF_CSVEdit2).Assembly.GetType("DF_FileSearch.DFDataFile");
            object dataFile = Activator.CreateInstance(t, true);
            foreach (string f in new[] { f1, f2 })
            {
                // string.Replace changes every occurrence. For example, "IMG_001.txt" with "IMG"
                // and "Trip" becomes "Trip_001.txt", kept in the same folder.
                string n = Path.Combine(binder, Path.GetFileName(f).Replace(dlg.sCurrentName, dlg.sNewName));
                t.GetMethod("DF_SQLDataFile_FileNameChangeOperation").Invoke(dataFile, new object[] { f, n });
            }
            Assert.True(File.Exists(Path.Combine(binder, "Trip_001.txt")));
            Assert.True(File.Exists(Path.Combine(binder, "Trip_002.txt")));
        }

        [Fact]
        public void CopyToOtherBinder_CopiesFileAndRecord()
        {
            string a = NewFile(binder, "plan.txt", "p");
            Register(binder, "plan.txt", "memo");
            string binder2 = Path.Combine(root, "binder2");
            Directory.CreateDirectory(binder2);
            WriteCabinet("バインダー2", binder2);

            // The trailing 1 is the number of files in the array. The cabinet and binder names
            // passed here are those of the source.
            var dlg = new V5_FormDF_CopyFile("キャビネット1", "binder1", binder, new[] { a }, 1);
            ((ListBox)Field(dlg, "listBoxDestination")).SelectedIndex = 0;
            Click(dlg, "buttonOK");

            // bStatus is true only when the copy went through;
            // CopyToOtherBinder_SkipsANameAlreadyThere shows false when the name is already taken.
            Assert.True(dlg.bStatus);
            Assert.True(File.Exists(a));
            Assert.True(File.Exists(Path.Combine(binder2, "plan.txt")));
            Assert.Equal("memo", Explanation(binder2, "plan.txt"));
        }

        [Fact]
        public void MovePhotos_MovesPhotoThumbnailAndRecord()
        {
            string p = NewPhoto(binder, "photo.jpg");
            Register(binder, "photo.jpg", "memo");
            // The thumbnail name is built from the photo's base name and its extension. For
            // example, photo.jpg becomes .DFThumbnail\photo-DFThumbnail-jpg.bmp.
            string thumb = Path.Combine(binder, ".DFThumbnail", "photo-DFThumbnail-jpg.bmp");
            Directory.CreateDirectory(Path.GetDirectoryName(thumb));
            File.WriteAllText(thumb, "t");
            string binder2 = Path.Combine(root, "binder2");
            Directory.CreateDirectory(binder2);
            WriteCabinet("バインダー2", binder2);

            var dlg = new V5_FormDF_FileImageMove(1, new[] { p }, new[] { thumb }, "キャビネット1", new[] { "binder1" });
            ((ListBox)Field(dlg, "listBoxDestination")).SelectedIndex = 0;
            Click(dlg, "buttonOK");

            Assert.True(dlg.bStatus);
            Assert.False(File.Exists(p));
            Assert.True(File.Exists(Path.Combine(binder2, "photo.jpg")));
            Assert.False(File.Exists(thumb));
            // The thumbnail travels with the photo into the destination's own .DFThumbnail folder.
            Assert.True(File.Exists(Path.Combine(binder2, ".DFThumbnail", "photo-DFThumbnail-jpg.bmp")));
            Assert.Equal("memo", Explanation(binder2, "photo.jpg"));
            Assert.Null(Explanation(binder, "photo.jpg"));
        }

        [Fact]
        public void DeleteFiles_AfterConfirmationRemovesFilesAndRecords()
        {
            string a = NewFile(binder, "a.txt", "a");
            string b = NewFile(binder, "b.txt", "b");
            // Only a.txt gets a row. b.txt has none, and it must still be deleted.
            Register(binder, "a.txt", "");

            // The file, date, type and size arrays run in parallel, one entry per file, and the
            // last argument gives their length.
            var dlg = new V5_FormDF_ConfirmDeleteFiles("キャビネット1", "binder1", binder, binder,
                new[] { a, b }, new[] { "2024/01/01", "2024/01/02" }, new[] { "txt", "txt" }, new[] { "1", "2" }, 2);
            Click(dlg, "buttonOK");

            // Counts files actually removed, not files requested, so the assertion also proves
            // b.txt without a row was deleted.
            Assert.Equal(2, dlg.iActuallyDeletedNum);
            Assert.False(File.Exists(a));
            Assert.False(File.Exists(b));
            Assert.Null(Explanation(binder, "a.txt"));
        }

        [Fact]
        public void DeletePhotos_AfterConfirmationReportsWhatWasDeleted()
        {
            string p = NewPhoto(binder, "p.jpg");
            Register(binder, "p.jpg", "");
            string thumb = Path.Combine(binder, ".DFThumbnail", "p-DFThumbnail-jpg.bmp");
            Directory.CreateDirectory(Path.GetDirectoryName(thumb));
            File.WriteAllText(thumb, "t");

            var dlg = new V4_FormDF_ConfirmDeleteImages(1, new[] { p }, new[] { thumb });
            Click(dlg, "buttonOK");

            Assert.True(dlg.bStatus);
            Assert.Equal(1, dlg.iActuallyDeletedNum);
            // The full path of each deleted photo is reported back in sActuallyDeletedName, in
            // order.
            Assert.Equal(p, dlg.sActuallyDeletedName[0]);
            Assert.False(File.Exists(p));
            Assert.False(File.Exists(thumb));
            Assert.Null(Explanation(binder, "p.jpg"));
        }

        [Fact]
        public void Explanation_SingleShowsAndReplacesIt()
        {
            string a = NewFile(binder, "a.txt", "a");
            Register(binder, "a.txt", "old text");

            // In "Single" mode the constructor loads the stored explanation into the text box, as
            // the next assertion shows.
            var dlg = new FormDF_CSVEdit2(a, "Single", binder);
            Assert.Equal("old text", ((TextBox)Field(dlg, "textBoxExplanation")).Text);
            SetText(dlg, "textBoxExplanation", "new text");
            Click(dlg, "buttonOK");

            // OK both returns the text and overwrites the stored explanation.
            Assert.Equal("new text", dlg.sExplanationText);
            Assert.Equal("new text", Explanation(binder, "a.txt"));
        }

        // ---- rules ----

        [Fact]
        public void Explanation_MultipleAddsAfterABlankLine()
        {
            string a = NewFile(binder, "a.txt", "a");
            string b = NewFile(binder, "b.txt", "b");
            Register(binder, "a.txt", "old");
            Register(binder, "b.txt", "");

            // "Multiple" appends instead of replacing. The stored "old" becomes
            // "old\r\n\r\nadded", one blank line between, while the empty explanation becomes just
            // "added", with no leading blank line.
            var dlg = new FormDF_CSVEdit2(new[] { a, b }, 2, "Multiple", binder);
            SetText(dlg, "textBoxExplanation", "added");
            Click(dlg, "buttonOK");

            Assert.Equal("old\r\n\r\nadded", Explanation(binder, "a.txt"));
            Assert.Equal("added", Explanation(binder, "b.txt"));
        }

        [Fact]
        public void Explanation_MultipleForOneFileOnlyReturnsTheText()
        {
            string a = NewFile(binder, "a.txt", "a");
            Register(binder, "a.txt", "old");

            // With an empty folder argument nothing is written. The stored "old" stays, and only
            // sExplanationText returns the text.
            var dlg = new FormDF_CSVEdit2(a, "Multiple", "");
            SetText(dlg, "textBoxExplanation", "added");
            Click(dlg, "buttonOK");

            Assert.Equal("added", dlg.sExplanationText);
            Assert.Equal("old", Explanation(binder, "a.txt"));
        }

        [Fact]
        public void Shiori_RegisteredAfterASimpleSearch_ListsTheSameFilesLater()
        {
            NewFile(binder, "report.txt", "r");
            NewFile(binder, "memo.txt", "m");
            Register(binder, "report.txt", "");
            Register(binder, "memo.txt", "");
            Directory.CreateDirectory(Path.Combine(binder, ".dfconf"));
            // The binder is registered under the name binder1, so the tree holds a single binder
            // at Nodes[0].Nodes[0].Nodes[0].
            WriteCabinet("binder1", binder);
            using (var window = new V4_FormDF_FileSearch3("File", "", "FILE", ""))
            {
                window.Show();
                var tree = (TreeView)Field(window, "treeViewCabinetBinder");
                // The mouse event carries the binder node itself; the coordinates are a point
                // inside the tree's bounds.
                Call(window, "DF_NodeSelected_CabinetBinder", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[0].Nodes[0], MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
                var box = (TextBox)Field(window, "textBoxSearchText");
                box.Text = "report";
                Call(window, "DF_SimpleFilter_KeyDown", box, new KeyEventArgs(Keys.Return));
                // The search narrows the list first, so the registered shiori holds this narrowed
                // search.
                Assert.Equal(new[] { "report.txt" }, Rows(window));

                // 「しおり」の登録, then the whole binder again, then 「しおり」で検索
                Answer<FormDF_NewNameInput>(() => Click(window, "buttonSetupRegister"), d => { SetText(d, "textBoxName", "報告書"); Click(d, "buttonOK"); });
                // An empty search restores the whole binder, showing that the later result comes
                // from the shiori and not from a leftover filter.
                box.Text = "";
                Call(window, "DF_SimpleFilter_KeyDown", box, new KeyEventArgs(Keys.Return));
                Assert.Equal(2, Rows(window).Length);
                // DF_ListView_ShioriSelected is called directly on the shiori list dialog, which
                // then runs the saved search.
                Answer<FormDF_SearchTable_Display>(() => Click(window, "buttonSearchName"), d => d.DF_ListView_ShioriSelected());
                Assert.Equal(new[] { "report.txt" }, Rows(window));
            }
        }

        [Fact]
        public void Rename_ToAnExistingNameIsRefused()
        {
            string a = NewFile(binder, "a.txt", "a");
            string b = NewFile(binder, "b.txt", "b");

            var dlg = new FormDF_FileCopyChange(a, "CHANGE");
            SetText(dlg, "textBoxNewName", "b.txt");
            Click(dlg, "buttonOK");

            // "NONE" means nothing was done. Both files keep their contents, and the reason
            // appears in labelMessage.
            Assert.Equal("NONE", dlg.sReturn);
            Assert.Equal("a", File.ReadAllText(a));
            Assert.Equal("b", File.ReadAllText(b));
            Assert.Contains("すでに同じ名前", ((Label)Field(dlg, "labelMessage")).Text);
        }

        [Fact]
        public void Rename_KeepsTheFileExtension()
        {
            string a = NewFile(binder, "a.pdf", "a");

            var dlg = new FormDF_FileCopyChange(a, "CHANGE");
            SetText(dlg, "textBoxNewName", "b.txt");
            Click(dlg, "buttonOK");

            Assert.Equal("UPDATED", dlg.sReturn);
            // The typed extension is dropped and the original one kept: "b.txt" on a.pdf gives
            // b.pdf.
            Assert.True(File.Exists(Path.Combine(binder, "b.pdf")));
        }

        [Fact]
        public void RenameSeveral_NeedsTheTextToReplace()
        {
            // textBoxCurrentName is left empty, so there is nothing to replace.
            var dlg = new V5_FormDF_FileNameChangeMultiple(binder, binder);
            SetText(dlg, "textBoxNewName", "Trip");
            Click(dlg, "buttonOK");

            Assert.False(dlg.bStatus);
            // The refusal is reported only through labelMessage; the check is that it is not
            // empty.
            Assert.NotEqual("", ((Label)Field(dlg, "labelMessage")).Text);
        }

        [Fact]
        public void DeleteFiles_BackDeletesNothing()
        {
            string a = NewFile(binder, "a.txt", "a");

            var dlg = new V5_FormDF_ConfirmDeleteFiles("c", "b", binder, binder,
                new[] { a }, new[] { "" }, new[] { "" }, new[] { "" }, 1);
            // buttonBack leaves the count at zero and the file in place.
            Click(dlg, "buttonBack");

            Assert.Equal(0, dlg.iActuallyDeletedNum);
            Assert.True(File.Exists(a));
        }

        [Fact]
        public void CopyToOtherBinder_SkipsANameAlreadyThere()
        {
            string a = NewFile(binder, "plan.txt", "new");
            string binder2 = Path.Combine(root, "binder2");
            Directory.CreateDirectory(binder2);
            NewFile(binder2, "plan.txt", "kept");
            WriteCabinet("バインダー2", binder2);

            var dlg = new V5_FormDF_CopyFile("キャビネット1", "binder1", binder, new[] { a }, 1);
            ((ListBox)Field(dlg, "listBoxDestination")).SelectedIndex = 0;
            Click(dlg, "buttonOK");

            // bStatus is false, and the file already in binder2 keeps its own contents instead of
            // being overwritten.
            Assert.False(dlg.bStatus);
            Assert.Equal("kept", File.ReadAllText(Path.Combine(binder2, "plan.txt")));
        }
    }
}
