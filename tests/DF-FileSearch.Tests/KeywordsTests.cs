/*
 * Exercises the program's keyword, keyword-table, search-condition, colour and tag forms end to
 * end against a throwaway folder tree. The constructor builds a unique root with an appdata folder
 * and one named binder and points DF_APPDATA at it. Dispose later closes every form recorded in
 * opened and deletes the tree. Seeding helpers write data through the program's own writers:
 * keyword CSV tables, SQLite file records, INI search conditions and the cabinet table. Answering
 * runs an action while a timer answers the modal dialogs it raises, in the order given. Each test
 * then reads the CSV, database or INI back to check what the forms stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Windows.Forms;
using DF_FileSearch;
using Xunit;
using static DF_FileSearch.Tests.FormAccess;

namespace DF_FileSearch.Tests
{
    /// <summary>
    /// Keywords, keyword sets and groups, the multiple-keyword tables, search conditions, colours
    /// and tags. Each test works in a fresh temp folder with DF_APPDATA pointing into it,
    /// drives the forms through their own handlers, answers the dialogs they open as a user would,
    /// and checks what was written: the keyword CSV tables, the SQLite databases, the INI files.
    /// Binder paths are joined with "\" as on Windows (MONO_IOMAP maps them), because the colour
    /// dialog tells a binder from a cabinet by that separator.
    /// </summary>
    [Collection("DF_APPDATA")]
    public class KeywordsTests : IDisposable
    {
        /// <summary>
        /// Covers instance, static, public and non-public members, so the protected Control.OnClick
        /// and the DFConstants field in DFText_Message1 can be found.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The program assembly, reached through a public form type, so NewInternal can create its
        /// non-public types by name.
        /// </summary>
        private static readonly Assembly App = typeof(FormDF_KeywordEdit).Assembly;
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own root and never
        /// sees another test's files.
        /// </summary>
        private readonly string root;
        private readonly string appData;
        private readonly string binder;
        /// <summary>
        /// Dispose disposes every form in this list. Forms built with new instead of Open must be
        /// added here by hand, as the colour, password and index tests do.
        /// </summary>
        private readonly List<Form> opened = new List<Form>();

        public KeywordsTests()
        {
            // The GUID in "N" format is 32 hex digits without hyphens, which keeps the folder name
            // unique across tests and leftover runs.
            root = Path.Combine(Path.GetTempPath(), "dfkw_" + Guid.NewGuid().ToString("N"));
            appData = root + "\\appdata";
            binder = root + "\\binder1";
            Directory.CreateDirectory(appData);
            // One call creates both the binder and its .dfconf subfolder, so the folder for
            // FileStore.ini exists before the binder name is written.
            Directory.CreateDirectory(binder + "\\.dfconf");
            // The variable is process-wide; the DF_APPDATA collection keeps xUnit from running
            // these tests in parallel with others that set it.
            Environment.SetEnvironmentVariable("DF_APPDATA", appData);
            // a binder has its name in .dfconf\FileStore.ini (key 121)
            Call(NewInternal("ReadIni_TopFolder"), "ReadWriteInitFile", binder, 121, "WRITE", "Binder1");
        }

        /// <summary>
        /// Runs after each test; cleanup errors are swallowed so that a form failing to dispose or
        /// a locked file cannot replace the test's own outcome.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in opened) { try { f.Dispose(); } catch { } }
            // A failed recursive delete only leaves the folder in the temp directory.
            try { Directory.Delete(root, true); } catch { }
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>Raises the button's Click event, as a mouse click does (also for hidden buttons).</summary>
        private static void Click(Form f, string button)
        {
            // Field supplies the control by its field name. Invoking the protected OnClick raises
            // Click to the form's own handlers without going through mouse input.
            typeof(Control).GetMethod("OnClick", Any).Invoke(Field(f, button), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Shows the form non-modally so its Load handlers run before the test touches its
        /// controls, and records it for Dispose.
        /// </summary>
        private T Open<T>(T form) where T : Form
        {
            opened.Add(form);
            form.Show();
            return form;
        }

        /// <summary>
        /// Runs act; each modal dialog it opens is answered in turn by the next handler whose type
        /// matches, as the user would (set fields, click a button).
        /// </summary>
        private static void Answering(Action act, params KeyValuePair<Type, Action<Form>>[] answers)
        {
            // Handlers are consumed strictly in order: a dialog is answered only when its type
            // matches the head of the queue, so the dialogs must appear in the order they were
            // given.
            var queue = new Queue<KeyValuePair<Type, Action<Form>>>(answers);
            // A form stays in OpenForms and may stay visible for a tick after being answered; done
            // keeps it from being matched again.
            var done = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread's message loop, which a modal
            // ShowDialog inside act keeps pumping, so the handlers can reach a dialog while act is
            // still blocked.
            var timer = new Timer { Interval = 100 };
            // An exception inside a tick would surface in the message loop rather than in the
            // test, so it is kept here and rethrown once act returns.
            Exception failure = null;
            timer.Tick += (s, e) =>
            {
                if (queue.Count == 0) return;
                // The snapshot is taken because an answer can close forms and change OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Hidden forms are skipped until a later tick, and the type must match
                    // exactly, so a subclass of the expected dialog is not answered.
                    if (queue.Count > 0 && f.Visible && !done.Contains(f) && f.GetType() == queue.Peek().Key)
                    {
                        done.Add(f);
                        var answer = queue.Dequeue().Value;
                        // On failure the dialog is closed so its ShowDialog returns and act can
                        // finish instead of waiting forever.
                        try { answer(f); } catch (Exception ex) { failure = ex; f.Close(); }
                    }
                }
            };
            timer.Start();
            // The timer is stopped and disposed even when act throws, so no later tick can answer
            // a dialog of the next step.
            try { act(); } finally { timer.Stop(); timer.Dispose(); }
            // A handler failure is reported before the queue check, since it is the more specific
            // cause.
            if (failure != null) throw failure;
            // Any handler left over means an expected dialog never appeared. For example, two
            // handlers with only one dialog shown leave one entry and fail here.
            Assert.Empty(queue);
        }

        private static KeyValuePair<Type, Action<Form>> On<T>(Action<T> answer) where T : Form
        {
            // Keys the handler by T. The cast matches because Answering passes only forms whose
            // GetType() equals that key.
            return new KeyValuePair<Type, Action<Form>>(typeof(T), f => answer((T)f));
        }

        private static object NewInternal(string type)
        {
            // The type name gets the DF_FileSearch prefix, and nonPublic true lets Activator use a
            // non-public parameterless constructor.
            return Activator.CreateInstance(App.GetType("DF_FileSearch." + type), true);
        }

        /// <summary>
        /// The database path inside a folder, under its .DFCSVFolder subfolder.
        /// </summary>
        private static string Db(string folder) { return folder + "\\.DFCSVFolder\\DFData.db"; }

        /// <summary>Creates the folder's database through the program and one record for the file.</summary>
        private string AddFile(string name, string color = "")
        {
            string file = binder + "\\" + name;
            // The file is given content so it exists on disk for the forms that open it by path.
            File.WriteAllText(file, "x");
            object dataFile = NewInternal("DFDataFile");
            // The program creates the database before the insert, so the FileInfo table exists
            // with the program's own columns.
            Call(dataFile, "DF_SQLDataFile_CreateDB", Db(binder));
            using (var cn = new SQLiteConnection("Data Source=" + Db(binder)))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                // Only folder, name and colour are set; the other columns keep their defaults,
                // which Column later reports as "" when they hold NULL.
                cmd.CommandText = "INSERT INTO FileInfo (FolderName, FileName, Color) VALUES (@d, @f, @c)";
                cmd.Parameters.AddWithValue("@d", binder);
                cmd.Parameters.AddWithValue("@f", name);
                cmd.Parameters.AddWithValue("@c", color);
                cmd.ExecuteNonQuery();
            }
            return file;
        }

        /// <summary>
        /// Reads one column of the first FileInfo row with that file name. Convert.ToString turns
        /// NULL, DBNull or no row at all into "", so an unwritten keyword compares equal to "".
        /// </summary>
        private static string Column(string dbFile, string fileName, string column)
        {
            using (var cn = new SQLiteConnection("Data Source=" + dbFile))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                // The column name is quoted as an identifier, while the file name is bound as a
                // parameter.
                cmd.CommandText = "SELECT \"" + column + "\" FROM FileInfo WHERE FileName=@f";
                cmd.Parameters.AddWithValue("@f", fileName);
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// The folder under appData where the keyword CSV tables, the keyword password file and the
        /// multiple-keyword database are read from.
        /// </summary>
        private string KWFolder { get { return appData + "\\GarnoDor"; } }

        /// <summary>Data rows of a keyword CSV table (header skipped), split on commas.</summary>
        private string[][] Csv(string fileName)
        {
            // Values are split on every comma with no quote handling, so r[2] is the name column
            // and r[3] onward hold the keywords.
            return File.ReadAllLines(KWFolder + "\\" + fileName).Skip(1).Select(l => l.Split(',')).ToArray();
        }

        /// <summary>Writes keyword sets (components) and set groups through the program's own table writer.</summary>
        private void SeedKeywordTables()
        {
            object dataFile = NewInternal("DFDataFile");
            Directory.CreateDirectory(KWFolder);
            // Fixed table sizes of 500 rows, with 23 columns for sets and 12 for groups, as
            // DF_KWTable_ReadWrite is given them.
            var comp = new string[500, 23];
            var set = new string[500, 12];
            // Every cell starts as "" so the writer receives empty strings instead of null in the
            // unused rows.
            for (int i = 0; i < 500; i++)
            {
                for (int j = 0; j < 23; j++) comp[i, j] = "";
                for (int j = 0; j < 12; j++) set[i, j] = "";
            }
            // Columns used by the tests: 1 is the set's ID, 2 its name, and 3 onward its keywords.
            // The tests rely on "Place" having ID 1 with Tokyo and Osaka, and "Kind" having ID 2
            // with Invoice and Letter.
            string[] row0 = { "2", "1", "Place", "Tokyo", "Osaka" };
            string[] row1 = { "2", "2", "Kind", "Invoice", "Letter" };
            for (int j = 0; j < 5; j++) { comp[0, j] = row0[j]; comp[1, j] = row1[j]; }
            // Group "Office" with ID 1 lists set IDs 1 and 2 in columns 3 and 4, which is why
            // KeywordEdit offers Place and then Kind.
            string[] g = { "1", "1", "Office", "1", "2", "", "", "YES", "", "", "", "" };
            for (int j = 0; j < 12; j++) set[0, j] = g[j];
            // The count passed with each write equals the number of filled rows: 2 sets and 1
            // group.
            Call(dataFile, "DF_KWTable_ReadWrite", "COMPONENT", "WRITE", 2, comp, KWFolder);
            Call(dataFile, "DF_KWTable_ReadWrite", "SET", "WRITE", 1, set, KWFolder);
        }

        private static void ClickMenu(Form f, string strip, string opening, string clicked, string text)
        {
            var menu = Get<ContextMenuStrip>(f, strip);
            // The opening handler fills the menu first, so the item looked up below reflects the
            // current selection. First throws if no item carries the text.
            Call(f, opening, menu, new CancelEventArgs());
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => i.Text == text);
            // The clicked item is handed to the form's own ItemClicked handler, as a real menu
            // click would be.
            Call(f, clicked, menu, new ToolStripItemClickedEventArgs(item));
        }

        private static void SelectItem(Form f, string listView, int index, string handler)
        {
            var lv = Get<ListView>(f, listView);
            // The other items are cleared first so the handler sees exactly one selected item.
            foreach (ListViewItem it in lv.Items) it.Selected = false;
            lv.Items[index].Selected = true;
            // Setting Selected in code raises no click, so the form's click handler is called
            // directly.
            Call(f, handler, lv, EventArgs.Empty);
        }

        private static Action<FormDF_KeywordNewNameInput> TypeName(string name)
        {
            // Types the name and confirms, for any dialog that asks for a new set or group name.
            return d => { Get<TextBox>(d, "textBoxNewName").Text = name; Click(d, "buttonOK"); };
        }

        // ---------------------------------------------------------------- jobs

        [Fact]
        public void KeywordSets_CreateRenameReorderDelete_AreSavedToTheComponentTable()
        {
            var edit = Open(new V2_FormDF_KeywordSet_GroupEdit(appData, false));

            // Each add asks for a name. The E1 and E2 boxes then fill the new set's first two
            // keywords, which end up in columns 3 and 4 of its row.
            Answering(() => Click(edit, "buttonAddKWComponent"), On(TypeName("Place")));
            Get<TextBox>(edit, "textBoxE1").Text = "Tokyo";
            Get<TextBox>(edit, "textBoxE2").Text = "Osaka";
            Answering(() => Click(edit, "buttonAddKWComponent"), On(TypeName("Kind")));
            Get<TextBox>(edit, "textBoxE1").Text = "Invoice";
            Answering(() => Click(edit, "buttonAddKWComponent"), On(TypeName("Spare")));

            // rename "Kind", move it to the top, delete "Spare"
            SelectItem(edit, "listViewKWComponent", 1, "DF_ListView_ItemClicked");
            // Index 1 is "Kind", which the rename dialog turns into "Document".
            Answering(() => ClickMenu(edit, "DF_CMStrip_KWComponent", "DF_ContextMenu_Opening", "DF_ContextMenu_ItemClicked", "名前の変更"),
                On(TypeName("Document")));
            // The renamed set is still at index 1 when it is selected for the move below.
            SelectItem(edit, "listViewKWComponent", 1, "DF_ListView_ItemClicked");
            ClickMenu(edit, "DF_CMStrip_KWComponent", "DF_ContextMenu_Opening", "DF_ContextMenu_ItemClicked", "(選択した項目) 最初に移動");
            // After the move, index 2 is "Spare", which the delete removes once the dialog is
            // confirmed.
            SelectItem(edit, "listViewKWComponent", 2, "DF_ListView_ItemClicked");
            Answering(() => ClickMenu(edit, "DF_CMStrip_KWComponent", "DF_ContextMenu_Opening", "DF_ContextMenu_ItemClicked", "削除"),
                On<FormDF_KeywordSet_Delete>(d => Click(d, "buttonOK")));

            // Saving goes through a warning dialog; sUpdateCancel reports the save as "UPDATED".
            Answering(() => Click(edit, "buttonUpdateDB"), On<FormDF_KeywordSet_Warning>(d => Click(d, "buttonOK")));
            Assert.Equal("UPDATED", edit.sUpdateCancel);

            string[][] rows = Csv("DF-KWComponentTable.csv");
            // Expected order: "Document" first after the move, then "Place", with "Spare" gone.
            Assert.Equal(new[] { "Document", "Place" }, rows.Select(r => r[2]).ToArray());
            // The keyword typed for "Kind" stays with the set through the rename and the move.
            Assert.Equal("Invoice", rows[0][3]);
            Assert.Equal(new[] { "Tokyo", "Osaka" }, new[] { rows[1][3], rows[1][4] });
        }

        /// <summary>
        /// A keyword typed after a first save and then left with Back must still reach the table;
        /// the assertion checks both the first keyword and the later one.
        /// </summary>
        [Fact]
        public void KeywordSets_EditedAfterSavingThenBack_KeepTheEdit()
        {
            var edit = Open(new V2_FormDF_KeywordSet_GroupEdit(appData, false));
            Answering(() => Click(edit, "buttonAddKWComponent"), On(TypeName("Place")));
            Get<TextBox>(edit, "textBoxE1").Text = "Tokyo";
            Answering(() => Click(edit, "buttonUpdateDB"), On<FormDF_KeywordSet_Warning>(d => Click(d, "buttonOK")));

            Get<TextBox>(edit, "textBoxE2").Text = "Osaka";
            // No save follows Back, so Osaka in the table can only come from the Back path.
            Click(edit, "buttonBack");

            string[][] rows = Csv("DF-KWComponentTable.csv");
            Assert.Equal(new[] { "Place", "Tokyo", "Osaka" }, new[] { rows[0][2], rows[0][3], rows[0][4] });
        }

        /// <summary>
        /// Starts from the seeded group "Office" and adds "Home", so the group list holds Office at
        /// index 0 and Home after it.
        /// </summary>
        [Fact]
        public void KeywordGroups_CreateRenameAndDelete_AreSavedToTheSetTable()
        {
            SeedKeywordTables();
            var edit = Open(new V2_FormDF_KeywordSet_SetEdit(appData, false));

            Answering(() => Click(edit, "buttonAddKWSet"), On(TypeName("Home")));
            // put keyword set "Kind" into the new group
            SelectItem(edit, "listViewKWComponent", 1, "DF_ListView_ItemClicked");
            // Adds the set selected above, "Kind", to the current group "Home".
            Click(edit, "buttonAddKWSetEntry");
            // rename the first group, then delete it
            SelectItem(edit, "listViewKWSet", 0, "DF_ListView_ItemClicked");
            Answering(() => ClickMenu(edit, "DF_CMStrip_KWSet", "DF_ContextMenu_Opening", "DF_ContextMenu_ItemClicked", "名前の変更"),
                On(TypeName("Work")));
            // The rename applies to index 0, the seeded "Office", which is now "Work".
            Assert.Equal("Work", Get<ListView>(edit, "listViewKWSet").Items[0].Text);
            // The renamed group keeps its seeded sets 1 and 2.
            Assert.Equal(2, Get<ListView>(edit, "listViewKWSetEntry").Items.Count);     // Place, Kind
            Answering(() => ClickMenu(edit, "DF_CMStrip_KWSet", "DF_ContextMenu_Opening", "DF_ContextMenu_ItemClicked", "削除"),
                On<FormDF_KeywordSet_Delete>(d => Click(d, "buttonOK")));
            Answering(() => Click(edit, "buttonUpdateDB"), On<FormDF_KeywordSet_Warning>(d => Click(d, "buttonOK")));

            // Only "Home" is left, holding set ID 2 in its first set column.
            string[][] rows = Csv("DF-KWSetTable.csv");
            Assert.Single(rows);
            Assert.Equal("Home", rows[0][2]);
            Assert.Equal("2", rows[0][3]);          // CPID of "Kind"
        }

        /// <summary>
        /// Checks that the keyword password is stored in a changed form and that a new password
        /// dialog shows it again.
        /// </summary>
        [Fact]
        public void KeywordPassword_SetInTheEditor_IsStoredEncryptedAndOfferedNextTime()
        {
            var edit = Open(new V2_FormDF_KeywordSet_GroupEdit(appData, false));
            Answering(() => Click(edit, "buttonKWPassword"), On<FormDF_PasswordEdit>(d =>
            {
                Get<CheckBox>(d, "checkBoxPasswordYES").Checked = true;
                // Setting Checked in code does not raise Click, so the box's handler is called to
                // apply the change.
                Call(d, "DF_CheckBox_Clicked", Field(d, "checkBoxPasswordYES"), EventArgs.Empty);
                Get<TextBox>(d, "textBoxPassword1").Text = "secret9";
                Get<TextBox>(d, "textBoxPassword2").Text = "secret9";
                Click(d, "buttonOK");
            }));
            Answering(() => Click(edit, "buttonUpdateDB"), On<FormDF_KeywordSet_Warning>(d => Click(d, "buttonOK")));

            // The second line of DFConfigKW.dfc holds the stored password, which must differ from
            // the typed text.
            string stored = File.ReadAllLines(KWFolder + "\\DFConfigKW.dfc")[1];
            Assert.NotEqual("secret9", stored);
            // Built but not shown; the constructor alone fills the boxes from the stored file. It
            // is added to opened so Dispose cleans it up.
            var again = new FormDF_PasswordEdit("PASSWORD-KW", KWFolder, "");
            opened.Add(again);
            Assert.Equal("secret9", Get<TextBox>(again, "textBoxPassword1").Text);
            Assert.True(Get<CheckBox>(again, "checkBoxPasswordYES").Checked);
        }

        [Fact]
        public void KeywordEdit_PickGroupAndKeyword_StoresThemOnTheFile()
        {
            SeedKeywordTables();
            string file = AddFile("report.txt");
            // Edits the keywords of the single file just added to the binder's database.
            var edit = Open(new FormDF_KeywordEdit("Single", new[] { file }, binder, binder, 1));

            Get<ComboBox>(edit, "comboBoxKWGroup").SelectedIndex = 2;        // group "Office"
            Get<ComboBox>(edit, "comboBoxKWSet1").SelectedIndex = 2;         // Place: Osaka
            Get<ComboBox>(edit, "comboBoxKWSet2").SelectedIndex = 1;         // Kind: Invoice
            // The edit button stores the choice and confirms with a message dialog.
            Answering(() => Click(edit, "buttonEdit"), On<FormDF_Message>(d => Click(d, "buttonOK")));

            Assert.Equal("Office", Column(Db(binder), "report.txt", "KWSSetName"));
            // KeywordEdit stores the set title in square brackets, unlike the index editor, which
            // stores the bare name.
            Assert.Equal("[Place]", Column(Db(binder), "report.txt", "KWSTitle1"));
            Assert.Equal("Osaka", Column(Db(binder), "report.txt", "KWS1"));
            Assert.Equal("Invoice", Column(Db(binder), "report.txt", "KWS2"));
        }

        /// <summary>
        /// Selecting a group whose required keyword is left unset must stop the edit before
        /// anything is written.
        /// </summary>
        [Fact]
        public void KeywordEdit_RequiredKeywordMissing_WritesNothing()
        {
            SeedKeywordTables();
            string file = AddFile("report.txt");
            var edit = Open(new FormDF_KeywordEdit("Single", new[] { file }, binder, binder, 1));
            Get<ComboBox>(edit, "comboBoxKWGroup").SelectedIndex = 2;
            Get<ComboBox>(edit, "comboBoxKWSet2").SelectedIndex = 1;         // "Place" (必須) left empty
            // A plain Click is used because no dialog is expected; a modal dialog here would block
            // the test with nobody to answer it.
            Click(edit, "buttonEdit");
            // The error is shown on the form's label instead of in a dialog.
            Assert.Equal("・　必須キーワードが選択されていません。", Get<Label>(edit, "labelErrorMessage").Text);
            // The set name stays as AddFile left it, so nothing was written.
            Assert.Equal("", Column(Db(binder), "report.txt", "KWSSetName"));
        }

        [Fact]
        public void KeywordEdit_SwitchToAGroupWithFewerKeywords_StoresNoKeywordOfTheFirstGroup()
        {
            // The group table is rewritten with two groups: "Office" with sets 1 and 2, and
            // "Places" with set 1 only.
            SeedKeywordTables();
            var set = new string[500, 12];
            for (int i = 0; i < 500; i++) for (int j = 0; j < 12; j++) set[i, j] = "";
            string[] office = { "2", "1", "Office", "1", "2", "", "", "YES", "", "", "", "" };
            string[] places = { "2", "2", "Places", "1", "", "", "", "", "", "", "", "" };
            for (int j = 0; j < 12; j++) { set[0, j] = office[j]; set[1, j] = places[j]; }
            // The count 2 matches the two filled rows.
            Call(NewInternal("DFDataFile"), "DF_KWTable_ReadWrite", "SET", "WRITE", 2, set, KWFolder);
            string file = AddFile("report.txt");
            var edit = Open(new FormDF_KeywordEdit("Single", new[] { file }, binder, binder, 1));

            Get<ComboBox>(edit, "comboBoxKWGroup").SelectedIndex = 2;        // group "Office"
            Get<ComboBox>(edit, "comboBoxKWSet1").SelectedIndex = 2;         // Place: Osaka
            Get<ComboBox>(edit, "comboBoxKWSet2").SelectedIndex = 1;         // Kind: Invoice
            // Switching to the smaller group after picking a Kind value must drop that value, so
            // the assertions below expect KWS2 to be empty.
            Get<ComboBox>(edit, "comboBoxKWGroup").SelectedIndex = 3;        // group "Places", Place only
            Get<ComboBox>(edit, "comboBoxKWSet1").SelectedIndex = 1;         // Place: Tokyo
            Answering(() => Click(edit, "buttonEdit"), On<FormDF_Message>(d => Click(d, "buttonOK")));

            Assert.Equal("Places", Column(Db(binder), "report.txt", "KWSSetName"));
            Assert.Equal("Tokyo", Column(Db(binder), "report.txt", "KWS1"));
            // Nothing from the first group's second keyword may remain on the record.
            Assert.Equal("", Column(Db(binder), "report.txt", "KWS2"));
        }

        /// <summary>
        /// The SQLite database that holds one table per multiple-keyword table.
        /// </summary>
        private string KWMultipleDb { get { return KWFolder + "\\DF-KWMultipleTable.db"; } }

        private string[][] KWMultipleRows(string table)
        {
            var rows = new List<string[]>();
            using (var cn = new SQLiteConnection("Data Source=" + KWMultipleDb))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                // Rows come back ordered by ID; columns 1 to 6 of each row are read, skipping
                // column 0, and each value is turned into a string.
                cmd.CommandText = "SELECT * FROM \"" + table + "\" ORDER BY ID";
                using (var dr = cmd.ExecuteReader())
                    while (dr.Read()) rows.Add(Enumerable.Range(1, 6).Select(i => dr.GetValue(i).ToString()).ToArray());
            }
            return rows.ToArray();
        }

        /// <summary>
        /// Edits one row of the table editor: the row button opens a menu dialog, its Edit opens
        /// the input dialog, and the values fill the keyword boxes from the first one. When fewer
        /// values are given, the later boxes keep their text.
        /// </summary>
        private void EditRow(V3_FormDF_KWMultiple_Edit edit, int row, params string[] values)
        {
            Answering(() => Call(edit, "DF_ButtonRow_Clicked", edit.aButtonRow[row], EventArgs.Empty),
                On<V3_FormDF_KWMultiple_Menu>(m => Click(m, "buttonEdit")),
                On<V3_FormDF_KWMultiple_Input>(d =>
                {
                    var boxes = Get<TextBox[]>(d, "textBoxKW");
                    for (int i = 0; i < values.Length; i++) boxes[i].Text = values[i];
                    Click(d, "buttonOK");
                }));
        }

        [Fact]
        public void KeywordTable_CreateAddEditDeleteRows_ThenPickARowForAFile()
        {
            var edit = Open(new V3_FormDF_KWMultiple_Edit());
            var combo = Get<ComboBox>(edit, "comboBoxKWTable");
            // Choosing that combo entry opens the table-name dialog, which creates the table
            // "Clients".
            Answering(() => combo.SelectedItem = "新規追加",
                On<V3_FormDF_KWMultiple_TableNameInput>(d => { Get<TextBox>(d, "textBoxTableName").Text = "Clients"; Click(d, "buttonOK"); }));
            // Column titles are set before the rows; the first title later reappears as KWMTitle1
            // on the file.
            Get<TextBox>(edit, "textBoxC1").Text = "Company";
            Get<TextBox>(edit, "textBoxC2").Text = "Person";
            EditRow(edit, 0, "Acme", "Smith");
            EditRow(edit, 1, "Globex", "Jones");
            EditRow(edit, 2, "Initech", "Lumbergh");
            Click(edit, "buttonUpdateDB");
            // Three edited rows become three database rows after the save.
            Assert.Equal(3, KWMultipleRows("Clients").Length);

            EditRow(edit, 1, "Globex", "Simpson");
            // Deleting row 2 goes through the row menu and then a confirming message, which is why
            // two handlers are given in that order.
            Answering(() => Call(edit, "DF_ButtonRow_Clicked", edit.aButtonRow[2], EventArgs.Empty),
                On<V3_FormDF_KWMultiple_Menu>(m => Click(m, "buttonDelete")),
                On<V3_FormDF_KWMultiple_Message>(m => Click(m, "buttonOK")));
            Click(edit, "buttonUpdateDB");
            string[][] rows = KWMultipleRows("Clients");
            // Only the first two rows remain, and the second row carries the edited second value.
            Assert.Equal(new[] { "Acme", "Globex" }, rows.Select(r => r[0]).ToArray());
            Assert.Equal("Simpson", rows[1][1]);

            // store the second row on a file through the keyword (連結) editor and its list
            string file = AddFile("memo.txt");
            var kwEdit = Open(new V3_FormDF_KWMultiple_KWEdit("Single", new[] { file }, binder, binder, 1));
            // The list dialog picks table "Clients" and its second row, which the edit then stores
            // on the file.
            Answering(() => Click(kwEdit, "buttonKWSelect"), On<V3_FormDF_KWMultiple_List>(d =>
            {
                Get<ComboBox>(d, "comboBoxKWTable").SelectedItem = "Clients";
                Get<ListView>(d, "listViewKW").Items[1].Selected = true;
                Click(d, "buttonSelect");
            }));
            Answering(() => Click(kwEdit, "buttonEdit"), On<FormDF_Message>(d => Click(d, "buttonOK")));

            // The table name, the first column title and both values of the picked row are stored
            // on the record.
            Assert.Equal("Clients", Column(Db(binder), "memo.txt", "KWMTableName"));
            Assert.Equal("Company", Column(Db(binder), "memo.txt", "KWMTitle1"));
            Assert.Equal("Globex", Column(Db(binder), "memo.txt", "KWM1"));
            Assert.Equal("Simpson", Column(Db(binder), "memo.txt", "KWM2"));
        }

        /// <summary>
        /// A table is dropped from the multiple-keyword database only after its confirming message
        /// is accepted.
        /// </summary>
        [Fact]
        public void KeywordTable_DeleteTableFromTools_DropsItAfterConfirmation()
        {
            object dataFile = NewInternal("DFDataFile");
            Call(dataFile, "DF_SQLDataFile_CreateKWMultipleDB", "Old", "a", "b", "c", "d", "e", "f");
            // Create makes the database with table "Old"; Add puts a second table "Keep" into it.
            Call(dataFile, "DF_SQLDataFile_AddKWMultipleDB", "Keep", "a", "b", "c", "d", "e", "f");
            var del = Open(new V3_FormDF_KWMultiple_DeleteTable());
            Get<ComboBox>(del, "comboBoxKWTable").SelectedItem = "Old";
            // answered "cancel" first: nothing dropped
            Answering(() => Click(del, "buttonDelete"), On<V3_FormDF_KWMultiple_Message>(m => Click(m, "buttonBack")));
            // Answering Back on the message leaves "Old" in the list of table names.
            Assert.Contains("Old", (string[])Call(dataFile, "DF_SQLDataFile_ReadTableNamesInKWMultipleRecord"));
            Get<ComboBox>(del, "comboBoxKWTable").SelectedItem = "Old";
            // The table is selected again and the delete is confirmed this time.
            Answering(() => Click(del, "buttonDelete"), On<V3_FormDF_KWMultiple_Message>(m => Click(m, "buttonOK")));
            string[] names = (string[])Call(dataFile, "DF_SQLDataFile_ReadTableNamesInKWMultipleRecord");
            Assert.DoesNotContain("Old", names);
            // Only the chosen table is dropped.
            Assert.Contains("Keep", names);
        }

        /// <summary>
        /// The search input form must read both the titles and the values the program's own writers
        /// stored.
        /// </summary>
        [Fact]
        public void KeywordTableSearchInput_ReadsTheTablesTheEditorWrote()
        {
            object dataFile = NewInternal("DFDataFile");
            Call(dataFile, "DF_SQLDataFile_CreateKWMultipleDB", "Clients", "Company", "Person", "c", "d", "e", "f");
            // One row is inserted with six column titles and six values, of which only the first
            // two are filled.
            Call(dataFile, "DF_SQLDataFile_InsertKWTableData", "Clients", new[] { "Company", "Person", "c", "d", "e", "f" }, 6,
                new[] { "Acme", "Smith", "", "", "", "" });
            var input = Open(new V3_FormDF_KWMultiple_KWSearchInput());
            Get<ComboBox>(input, "comboBoxKWTable").SelectedItem = "Clients";
            // The first value box offers the values stored in the table's first column.
            Assert.Contains("Acme", Get<ComboBox>(input, "comboBoxC1").Items.Cast<string>());
            // Labels take the column titles, so the second label shows the second title.
            Assert.Equal("Person", Get<Label>(input, "labelC2").Text);
        }

        /// <summary>
        /// Writes one INI section per word, numbered from 1: key 1 is the name (condN), key 2 the
        /// type, key 3 the word and key 15 the target. The "total" section's key 16 holds the
        /// count. For ("alpha", "beta gamma") this gives sections "1" and "2" named cond1 and
        /// cond2, with a total of 2.
        /// </summary>
        private void SaveConditions(params string[] words)
        {
            // as the file window's DF_SearchTable_UpdateDB writes them
            object ini = NewInternal("ReadIni_SearchTable");
            for (int i = 0; i < words.Length; i++)
            {
                Call(ini, "ReadWriteInitFile", binder, (i + 1).ToString(), 1, "WRITE", "cond" + (i + 1), "FILE");
                Call(ini, "ReadWriteInitFile", binder, (i + 1).ToString(), 2, "WRITE", "AND", "FILE");
                Call(ini, "ReadWriteInitFile", binder, (i + 1).ToString(), 3, "WRITE", words[i], "FILE");
                Call(ini, "ReadWriteInitFile", binder, (i + 1).ToString(), 15, "WRITE", "KW", "FILE");
            }
            Call(ini, "ReadWriteInitFile", binder, "total", 16, "WRITE", words.Length.ToString(), "FILE");
        }

        [Fact]
        public void SearchConditions_SavedOnesAreListedPickedAndEdited()
        {
            // Two saved conditions appear in the list as "number - name".
            SaveConditions("alpha", "beta gamma");
            var list = Open(new FormDF_SearchTable_Display(binder, "FILE", "Binder1"));
            var lv = Get<ListView>(list, "listView");
            Assert.Equal(new[] { "1 - cond1", "2 - cond2" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());

            // 「しおり」の編集 opens the condition editor on the saved conditions
            string shown = null;
            // With nothing selected in the list, the editor opens on the first saved condition, so
            // its word box shows "alpha".
            Answering(() => ClickMenu(list, "DFContextMenuStrip", "DF_PictureBox_OpenContextMenu", "DF_ContextMenu_ItemClicked", "「しおり」の編集"),
                On<V4_FormDF_SearchTable_Edit>(d => { shown = Get<TextBox>(d, "textBoxKW").Text; Click(d, "buttonBack"); }));
            Assert.Equal("alpha", shown);

            // picking one hands its values to the file window
            lv.Items[1].Selected = true;
            // Picking is called directly; it fills the form's public fields from keys 3, 2 and 15
            // of the chosen section.
            list.DF_ListView_ShioriSelected();
            // sComplete tells the caller that a condition was picked.
            Assert.Equal("COMPLETED", list.sComplete);
            Assert.Equal("beta gamma", list.sSearchTableWord);
            Assert.Equal("AND", list.sSearchTableType);
            Assert.Equal("KW", list.sSearchTarget);
        }

        /// <summary>The saved conditions as the program reads them back: key 1..15 of each section.</summary>
        private string Saved(string section, int key)
        {
            // Each read uses a new INI reader, so it reflects what is on disk at that moment.
            return (string)Call(NewInternal("ReadIni_SearchTable"), "ReadWriteInitFile", binder, section, key, "READ", "", "FILE");
        }

        /// <summary>
        /// Reads the total from key 16 of "total", then key 1 of sections 1 to total, so the result
        /// follows the saved order.
        /// </summary>
        private string[] SavedNames()
        {
            int total = Convert.ToInt32(Saved("total", 16));
            return Enumerable.Range(1, total).Select(i => Saved(i.ToString(), 1)).ToArray();
        }

        /// <summary>Files of the binder in its database, each with a tag, as the program adds them.</summary>
        private void AddTaggedFile(string name, string tag)
        {
            // Goes through the public DFDataFile as the program does for new files: a record is
            // inserted for the file, then its tag is written.
            string file = binder + "\\" + name;
            File.WriteAllText(file, "x");
            var dataFile = new DFDataFile();
            dataFile.DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, binder, file);
            dataFile.DF_TAG_ReadWriteSQLiteFile(file, "WRITE", tag);
        }

        /// <summary>Opens the file window as Program.cs does and clicks the binder in the cabinet tree.</summary>
        private V4_FormDF_FileSearch3 OpenFileWindow()
        {
            // Writes one cabinet "Cabinet1" whose first binder is named Binder1 and points at the
            // test binder, so the file window's tree has a node for it.
            var rw = new V2_ReadWriteCabinet();
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "Cabinet1");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderName1", "Binder1");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderURL1", binder);
            var form = Open(new V4_FormDF_FileSearch3("File", "", "FILE", ""));
            var tree = Get<TreeView>(form, "treeViewCabinetBinder");
            // The binder node is looked up by text two levels under the tree's first root node.
            TreeNode node = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Binder1");
            // A left single click on that node is built and passed to the selection handler, since
            // there is no real mouse input.
            Call(form, "DF_NodeSelected_CabinetBinder", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
            return form;
        }

        /// <summary>
        /// File names listed in the window: items with more than six subitems whose subitem 2 is
        /// not Folder, Binder or Cabinet, returning subitem 1. With the two tagged files and no
        /// filter, this yields two names.
        /// </summary>
        private static string[] Rows(V4_FormDF_FileSearch3 form)
        {
            return Get<ListView>(form, "listView").Items.Cast<ListViewItem>()
                .Where(i => i.SubItems.Count > 6 && i.SubItems[2].Text != "Folder" && i.SubItems[2].Text != "Binder" && i.SubItems[2].Text != "Cabinet")
                .Select(i => i.SubItems[1].Text).ToArray();
        }

        /// <summary>
        /// Opens the condition editor in EDIT mode and moves it to a zero-based index, so index 2
        /// shows the third saved condition.
        /// </summary>
        private V4_FormDF_SearchTable_Edit OpenConditionEditor(int index)
        {
            // as 「しおり」の編集 in the list opens it
            var edit = Open(new V4_FormDF_SearchTable_Edit(binder, "Binder1", "", "FILE", "EDIT"));
            edit.DF_ListView_MoveToSelectedItem(index);
            return edit;
        }

        /// <summary>
        /// The editor's menu is filled by DF_ContextMenu_Opening, while the list's menu uses
        /// DF_PictureBox_OpenContextMenu.
        /// </summary>
        private static void EditorMenu(V4_FormDF_SearchTable_Edit edit, string text)
        {
            ClickMenu(edit, "DFContextMenuStrip", "DF_ContextMenu_Opening", "DF_ContextMenu_ItemClicked", text);
        }

        [Fact]
        public void SearchCondition_SavedFromTheFileWindow_AfterFilteringWithTheEditor()
        {
            AddTaggedFile("a.txt", "work");
            AddTaggedFile("memo.txt", "travel");
            var form = OpenFileWindow();
            Answering(() => Click(form, "buttonSetupFile"), On<V4_FormDF_SearchTable_Edit>(d =>
            {
                Get<RadioButton>(d, "radioButtonSearchKWOnly").Checked = true;
                Get<TextBox>(d, "textBoxKW").Text = "travel";
                Click(d, "buttonUpdateDB");
            }));
            Assert.Equal(new[] { "memo.txt" }, Rows(form));

            // Registering then saves the active filter as the first condition under the typed
            // name.
            Answering(() => Click(form, "buttonSetupRegister"), On<FormDF_NewNameInput>(d =>
            {
                Get<TextBox>(d, "textBoxName").Text = "Trips";
                Click(d, "buttonOK");
            }));
            Assert.Equal(new[] { "Trips" }, SavedNames());
            Assert.Equal("travel", Saved("1", 3));
            Assert.Equal("KW", Saved("1", 15));
            // The saved type is OR, although no type button is touched in this test.
            Assert.Equal("OR", Saved("1", 2));
        }

        /// <summary>
        /// With 101 conditions already saved, registering one more must append it as number 102 and
        /// leave the others untouched.
        /// </summary>
        [Fact]
        public void SearchCondition_RegisteredInTheFileWindow_WithMoreThan100Saved_IsAppended()
        {
            // the condition editor keeps up to 200; the file window read only 100 and then threw
            SaveConditions(Enumerable.Range(1, 101).Select(i => "w" + i).ToArray());
            var form = OpenFileWindow();
            Answering(() => Click(form, "buttonSetupRegister"), On<FormDF_NewNameInput>(d =>
            {
                Get<TextBox>(d, "textBoxName").Text = "Trips";
                Click(d, "buttonOK");
            }));
            // 101 existing plus the new one gives 102.
            Assert.Equal(102, SavedNames().Length);
            Assert.Equal("Trips", Saved("102", 1));
            // The last condition that was already saved keeps its word.
            Assert.Equal("w101", Saved("101", 3));
        }

        [Fact]
        public void SearchCondition_RegisteredInTheFileWindow_KeepsTheFileTypesItSearches()
        {
            // No conditions exist beforehand, so the new one is written as section 1.
            var form = OpenFileWindow();
            Answering(() => Click(form, "buttonSetupRegister"), On<FormDF_NewNameInput>(d =>
            {
                Get<TextBox>(d, "textBoxName").Text = "Trips";
                Click(d, "buttonOK");
            }));
            // Word, Excel, PowerPoint, image, HTML and PDF are searched, as the window opened
            Assert.StartsWith("1 1 1 1 1 1 0 0", Saved("1", 11));
        }

        /// <summary>
        /// Picking the second saved condition, tagged "travel", in the list dialog must filter the
        /// binder's two files down to one.
        /// </summary>
        [Fact]
        public void SearchCondition_PickedInTheFileWindow_FiltersTheBinder()
        {
            AddTaggedFile("a.txt", "work");
            AddTaggedFile("memo.txt", "travel");
            SaveConditions("work", "travel");
            var form = OpenFileWindow();
            // Before any pick, both tagged files are listed.
            Assert.Equal(2, Rows(form).Length);

            Answering(() => Click(form, "buttonSearchName"), On<FormDF_SearchTable_Display>(d =>
            {
                Get<ListView>(d, "listView").Items[1].Selected = true;
                // Picking inside the dialog closes it through the program's own path, so Answering
                // gets back control.
                d.DF_ListView_ShioriSelected();
            }));
            // Only the file whose tag matches the picked condition's word remains.
            Assert.Equal(new[] { "memo.txt" }, Rows(form));
        }

        /// <summary>
        /// Editing the selected condition from the list rewrites only that section and keeps the
        /// names and the order.
        /// </summary>
        [Fact]
        public void SearchCondition_EditedFromTheList_IsWrittenBack()
        {
            SaveConditions("alpha", "beta");
            var list = Open(new FormDF_SearchTable_Display(binder, "FILE", "Binder1"));
            Get<ListView>(list, "listView").Items[1].Selected = true;
            string shown = null;
            Answering(() => ClickMenu(list, "DFContextMenuStrip", "DF_PictureBox_OpenContextMenu", "DF_ContextMenu_ItemClicked", "「しおり」の編集"),
                On<V4_FormDF_SearchTable_Edit>(d =>
                {
                    shown = Get<TextBox>(d, "textBoxKW").Text;
                    Get<TextBox>(d, "textBoxKW").Text = "beta delta";
                    Get<RadioButton>(d, "radioButtonSearchOR").Checked = true;
                    // The edit switches the type to OR and changes the word before saving.
                    Click(d, "buttonUpdateDB");
                }));
            Assert.Equal("beta", shown);
            // The names and their order are unchanged.
            Assert.Equal(new[] { "cond1", "cond2" }, SavedNames());
            Assert.Equal("beta delta", Saved("2", 3));
            Assert.Equal("OR", Saved("2", 2));
            Assert.Equal("KW", Saved("2", 15));
            // Section 1 keeps its word, so only the edited section was rewritten.
            Assert.Equal("alpha", Saved("1", 3));
            // the list shows the edited condition
            Get<ListView>(list, "listView").Items[1].Selected = true;
            // Picking the condition again shows that the list reads the new word from disk.
            list.DF_ListView_ShioriSelected();
            Assert.Equal("beta delta", list.sSearchTableWord);
        }

        [Fact]
        public void SearchCondition_ReorderedAndDeletedInTheEditor_IsSaved()
        {
            // Three conditions, with the editor on the third one ("c"); each move is saved at once
            // and read back from the INI.
            SaveConditions("a", "b", "c");
            var edit = OpenConditionEditor(2);
            Assert.Equal("c", Get<TextBox>(edit, "textBoxKW").Text);

            EditorMenu(edit, "(選択した項目) 最初に移動");
            // Moving to the top puts cond3 first.
            Assert.Equal(new[] { "cond3", "cond1", "cond2" }, SavedNames());

            // The number dialog takes a 1-based position: 2 moves cond3 from first to second.
            Answering(() => EditorMenu(edit, "(選択した項目) 指定した位置に移動"), On<FormDF_NewNumberInput>(d =>
            {
                Get<TextBox>(d, "textBoxNumber").Text = "2";
                Click(d, "buttonOK");
            }));
            Assert.Equal(new[] { "cond1", "cond3", "cond2" }, SavedNames());
            // One step down puts cond3 last again.
            EditorMenu(edit, "(選択した項目) 1つ下に移動");
            Assert.Equal(new[] { "cond1", "cond2", "cond3" }, SavedNames());
            // The word moves with the condition, so section 3 holds "c" again.
            Assert.Equal("c", Saved("3", 3));

            // 削除 asks first; the following condition is shown afterwards
            Answering(() => EditorMenu(edit, "削除"), On<FormDF_Message>(d => Click(d, "buttonOK")));
            // Confirming the delete removes the selected cond3.
            Assert.Equal(new[] { "cond1", "cond2" }, SavedNames());
            Assert.Equal("b", Get<TextBox>(edit, "textBoxKW").Text);
        }

        [Fact]
        public void SearchCondition_MovesPastTheEnds_AndCancelledDelete_ChangeNothing()
        {
            // Every action here is a no-op: moving the first condition up, moving to position 5
            // when only 2 exist, and answering Back to the delete.
            SaveConditions("a", "b");
            var edit = OpenConditionEditor(0);
            EditorMenu(edit, "(選択した項目) 1つ上に移動");
            Answering(() => EditorMenu(edit, "(選択した項目) 指定した位置に移動"), On<FormDF_NewNumberInput>(d =>
            {
                Get<TextBox>(d, "textBoxNumber").Text = "5";
                Click(d, "buttonOK");
            }));
            Answering(() => EditorMenu(edit, "削除"), On<FormDF_Message>(d => Click(d, "buttonBack")));
            Assert.Equal(new[] { "cond1", "cond2" }, SavedNames());

            // with nothing saved the menu only closes
            Answering(() => EditorMenu(edit, "削除"), On<FormDF_Message>(d => Click(d, "buttonOK")));
            // The second confirmed delete empties the list; the total then reads as zero, which is
            // what Assert.Empty checks.
            Answering(() => EditorMenu(edit, "削除"), On<FormDF_Message>(d => Click(d, "buttonOK")));
            Assert.Empty(SavedNames());
            var menu = Get<ContextMenuStrip>(edit, "DFContextMenuStrip");
            // The opening handler is called without clicking, to inspect the items it builds when
            // nothing is saved.
            Call(edit, "DF_ContextMenu_Opening", menu, new CancelEventArgs());
            // Only the close entry remains.
            Assert.Equal(new[] { "メニューを閉じる" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
        }

        [Fact]
        public void SearchCondition_RegisterWithoutABinder_OnlyShowsTheMessage()
        {
            // The window is opened with no cabinet table and no binder clicked.
            var form = Open(new V4_FormDF_FileSearch3("File", "", "FILE", ""));
            Click(form, "buttonSetupRegister");
            // The register button only shows this message on the window's label, with no dialog.
            Assert.Equal("「しおり」は「バインダー」環境で機能します。", Get<Label>(form, "labelMessage").Text);
            // No search condition file is created in the binder.
            Assert.False(File.Exists(binder + "\\.dfconf\\JALNERO-SearchTableFile.ini"));
        }

        [Fact]
        public void SearchConditionEditor_FileTypeDialog_BackKeepsTheOldTypes()
        {
            // Opened in SETUP mode; bFileTypeList records the chosen file types by checkbox index.
            var edit = Open(new V4_FormDF_SearchTable_Edit(binder, "Binder1", "RULE", "FILE", "SETUP"));
            Answering(() => Click(edit, "buttonFileType"), On<FormDF_SetupFiles_FileType>(d =>
            {
                Get<CheckBox[]>(d, "cbFileType")[5].Checked = true;       // PDF
                Get<CheckBox[]>(d, "cbFileType")[11].Checked = false;
                Click(d, "buttonOK");
            }));
            Assert.True(edit.bFileTypeList[5]);
            // The type text lists only PDF after the dialog is confirmed.
            Assert.Equal("[ PDF ],", Get<TextBox>(edit, "textBoxFileType").Text);
            // Back must discard the checkbox change, so index 0 stays off while PDF stays on.
            Answering(() => Click(edit, "buttonFileType"), On<FormDF_SetupFiles_FileType>(d =>
            {
                Get<CheckBox[]>(d, "cbFileType")[0].Checked = true;
                Click(d, "buttonBack");
            }));
            Assert.False(edit.bFileTypeList[0]);
            Assert.True(edit.bFileTypeList[5]);
        }

        /// <summary>
        /// A day count of 40000 is larger than Int16.MaxValue (32767), so the editor must keep it
        /// in full.
        /// </summary>
        [Fact]
        public void SearchConditionEditor_DayCountAbove32767_IsApplied()
        {
            var edit = Open(new V4_FormDF_SearchTable_Edit(binder, "Binder1", "RULE", "FILE", "SETUP"));
            CheckBox date = Get<CheckBox>(edit, "checkBoxDateNO");
            date.Checked = true;
            // Each handler is called after Checked is set so that the form takes up the change, as
            // other tests do for their check boxes.
            Call(edit, "DF_CheckBox_Selected", date, EventArgs.Empty);
            RadioButton days = Get<RadioButton>(edit, "radioButtonDayInputNumber");
            days.Checked = true;
            Call(edit, "DF_RadioButton_Selected", days, EventArgs.Empty);
            Get<TextBox>(edit, "textBoxDayInputNumber").Text = "40000";

            Click(edit, "buttonUpdateDB");

            Assert.Equal("COMPLETED", edit.sComplete);
            // The count is stored without truncation.
            Assert.Equal(40000, edit.iSearchTableNumberDays);
            // The one-week date is compared with the program's own calculation for 40000 days.
            Assert.Equal(new DFDataFile().DF_Date_CalculateOneWeek(40000), edit.lDateOneWeek);
        }

        /// <summary>
        /// Colour names given to a binder must appear in the colour filter dialog, and filtering by
        /// a colour must select only the matching files.
        /// </summary>
        [Fact]
        public void BinderColours_NamedInTheEditor_AreShownWhenFilteringAndFilterByOne()
        {
            // name the five colours of the binder
            var names = new V2_FormDF_Color_Editor("RULE", "Binder1", binder, "", "");
            opened.Add(names);
            string[] given = { "Urgent", "Private", "Done", "Later", "Archive" };
            for (int i = 0; i < 5; i++) Get<TextBox>(names, "textBoxColor" + (i + 1)).Text = given[i];
            // Confirming the names writes them and reports "UPDATED" through sReturn.
            Answering(() => Click(names, "buttonEdit"), On<FormDF_Message>(d => Click(d, "buttonOK")));
            Assert.Equal("UPDATED", names.sReturn);
            string ini = File.ReadAllText(binder + "\\.dfconf\\FileStore.ini");
            // The binder's FileStore.ini stores each colour name under a ColorN key.
            Assert.Contains("Color2=Private", ini);

            // filter by colour 2 from the search condition editor
            string seen = null;
            var search = Open(new V4_FormDF_SearchTable_Edit(binder, "Binder1", "RULE", "FILE", "SETUP"));
            // The colour dialog opened from the search editor shows the binder's names, and
            // checking colour 2 hands its code back.
            Answering(() => Click(search, "buttonColorSelection"), On<V2_FormDF_Color_Editor>(d =>
            {
                seen = Get<TextBox>(d, "textBoxColor2").Text;
                Get<CheckBox>(d, "checkBoxColor2").Checked = true;
                Call(d, "DF_CheckBox_Checked", Field(d, "checkBoxColor2"), EventArgs.Empty);
                Click(d, "buttonEdit");
            }));
            Assert.Equal("Private", seen);
            // The search editor's colour box receives the code, not the name.
            Assert.Equal("DFColor2", Get<TextBox>(search, "textBoxColor").Text);

            // the photo list filtered by that colour keeps only the matching picture
            AddFile("a.jpg", "DFColor2");
            AddFile("b.jpg", "DFColor1");
            object dataFile = NewInternal("DFDataFile");
            // Filters the binder's database by the colour codes given. The count and the file list
            // are read from the DFDataFile fields afterwards.
            Call(dataFile, "DF_SQLDataFile_GetRecordWithColor", "Single", binder, new[] { "DFColor2" });
            Assert.Equal(1, (int)Field(dataFile, "iFileSelectedColorNum"));
            // Only a.jpg carries DFColor2, so it is the single match.
            Assert.EndsWith("a.jpg", ((string[])Field(dataFile, "sFileNameListColor"))[0]);
        }

        /// <summary>
        /// A colour editor opened for a cabinet shows a fixed message instead of file names, and
        /// its no-filter button resets every entry.
        /// </summary>
        [Fact]
        public void ColourEditor_Cabinet_ShowsNoNamesAndTheNoFilterButtonClearsAll()
        {
            var cab = new V2_FormDF_Color_Editor("MULTIPLE", "Cabinet1", "Cabinet1", "", "SEARCH");
            opened.Add(cab);
            // The expected label text is the program's own constant, read through DFText_Message1.
            Assert.Equal(DFText_Message1(), Get<Label>(cab, "labelFileName").Text);
            Assert.Equal("カラーコードでフィルタ", Get<Button>(cab, "buttonEdit").Text);
            Click(cab, "buttonColorNOSelection");
            // The no-filter button closes the dialog without starting a search.
            Assert.True(cab.bCloseCheck);
            Assert.False(cab.bSearchStart);
            // Every colour entry is set to "NONE"; on an empty array Assert.All would also pass.
            Assert.All(cab.sColorSelectionMultiple, s => Assert.Equal("NONE", s));
        }

        private static string DFText_Message1()
        {
            // GetValue(null) reads a static field; Any lets the lookup find it even when it is
            // non-public.
            return (string)App.GetType("DF_FileSearch.DFConstants").GetField("Color_Message1", Any).GetValue(null);
        }

        [Fact]
        public void Tag_AddedAndRemovedOnAFile_IsStoredInItsRecord()
        {
            // A tag typed in the tag dialog is written to the file's record; a second dialog
            // opened on the same file shows it and can clear it.
            string file = AddFile("photo.jpg");
            var add = Open(new FormDF_TAG_ContextMenu(binder, "UPDATE", file, ""));
            Get<TextBox>(add, "textBoxTag").Text = "travel";
            Click(add, "buttonOK");
            Assert.Equal("UPDATED", add.sUpdateCheck);
            Assert.Equal("travel", Column(Db(binder), "photo.jpg", "Tag"));

            var remove = Open(new FormDF_TAG_ContextMenu(binder, "UPDATE", file, ""));
            // The dialog opens showing the tag already on the record.
            Assert.Equal("travel", Get<TextBox>(remove, "textBoxTag").Text);
            Get<TextBox>(remove, "textBoxTag").Text = "";
            Click(remove, "buttonOK");
            // An empty tag replaces the old one in the record.
            Assert.Equal("", Column(Db(binder), "photo.jpg", "Tag"));
        }

        [Fact]
        public void Tag_NewTagWhenTheBinderHasAHundredTags_IsStoredAndListedFirst()
        {
            // The binder's tag list starts with 100 tags: names on the first line and a "1" for
            // each on the second, in Shift_JIS.
            string file = AddFile("photo.jpg");
            var old = Enumerable.Range(0, 100).Select(i => "tag" + i).ToArray();
            File.WriteAllLines(binder + "\\.dfconf\\DF-Tag.csv",
                new[] { string.Join(",", old), string.Join(",", old.Select(t => "1")) }, System.Text.Encoding.GetEncoding("shift_jis"));
            var add = Open(new FormDF_TAG_ContextMenu(binder, "UPDATE", file, ""));
            Get<TextBox>(add, "textBoxTag").Text = "travel";
            Click(add, "buttonOK");
            Assert.Equal("travel", Column(Db(binder), "photo.jpg", "Tag"));
            // The first line is read back with the same encoding and split on commas.
            string[] stored = File.ReadAllLines(binder + "\\.dfconf\\DF-Tag.csv", System.Text.Encoding.GetEncoding("shift_jis"))[0].Split(',');
            // 100 old tags plus the new one make 101.
            Assert.Equal(101, stored.Length);
            // The new tag is written at the front of the list.
            Assert.Equal("travel", stored[0]);
        }

        [Fact]
        public void IndexEdit_ShowsTheRecordAndStoresKeywordsPickedFromKeywordSets()
        {
            SeedKeywordTables();
            string file = AddFile("scan.txt");
            // Created but not shown; Send_FileInformationToIndexEditor fills it from the file's
            // record.
            var index = new V5_FormDF_IndexEdit("Display", "scan.txt");
            opened.Add(index);
            Call(NewInternal("DFDataFile"), "Send_FileInformationToIndexEditor", index, file, "", binder);
            // The index text includes the file name.
            Assert.Contains("scan.txt", Get<TextBox>(index, "textBoxIndex").Text);

            Answering(() => Click(index, "buttonKWEdit"), On<V5_FormDF_KWSet_Select>(d =>
            {
                // Index 1 in the set list is "Kind", and index 1 in its keyword list is "Letter".
                SelectItem(d, "listViewKWSetAll", 1, "listViewKWSetAll_Clicked");     // set "Kind"
                SelectItem(d, "listViewKWSet1", 1, "listViewKWSet_Clicked");          // "Letter"
                Click(d, "buttonSelection");
            }));
            // Unlike KeywordEdit, the index editor stores the set name without brackets.
            Assert.Equal("Kind", Column(Db(binder), "scan.txt", "KWSTitle1"));
            Assert.Equal("Letter", Column(Db(binder), "scan.txt", "KWS1"));
            // Only column 1 is filled, so KWS2 stays empty.
            Assert.Equal("", Column(Db(binder), "scan.txt", "KWS2"));
        }

        [Fact]
        public void IndexEdit_ColourDialogConfirmedWithoutAClick_KeepsTheFilesColour()
        {
            // The file starts with DFColor3. Confirming the colour dialog without checking
            // anything must leave that colour on the record.
            string file = AddFile("scan.txt", "DFColor3");
            var index = new V5_FormDF_IndexEdit("Display", "scan.txt");
            opened.Add(index);
            Call(NewInternal("DFDataFile"), "Send_FileInformationToIndexEditor", index, file, "", binder);

            Answering(() => Click(index, "buttonColorEdit"), On<V2_FormDF_Color_Editor>(d => Click(d, "buttonEdit")));

            Assert.Equal("DFColor3", Column(Db(binder), "scan.txt", "Color"));
        }

        [Fact]
        public void KeywordSets_DownBeforeAKeywordIsPicked_KeepsTheSetName()
        {
            // Moving a keyword down before any keyword is picked must not change the seeded first
            // set.
            SeedKeywordTables();
            var edit = Open(new V2_FormDF_KeywordSet_GroupEdit(appData, false));

            Click(edit, "buttonEntryDown");
            Answering(() => Click(edit, "buttonUpdateDB"), On<FormDF_KeywordSet_Warning>(d => Click(d, "buttonOK")));

            string[][] rows = Csv("DF-KWComponentTable.csv");
            // Row 0 keeps the name "Place" and both of its keywords.
            Assert.Equal(new[] { "Place", "Tokyo", "Osaka" }, new[] { rows[0][2], rows[0][3], rows[0][4] });
        }

        [Fact]
        public void KeywordTable_FirstValueEditedThenSaved_LeavesNoOldRow()
        {
            // Changing a row's first value after a save must replace that row, not add a second
            // one beside it.
            var edit = Open(new V3_FormDF_KWMultiple_Edit());
            Answering(() => Get<ComboBox>(edit, "comboBoxKWTable").SelectedItem = "新規追加",
                On<V3_FormDF_KWMultiple_TableNameInput>(d => { Get<TextBox>(d, "textBoxTableName").Text = "Clients"; Click(d, "buttonOK"); }));
            Get<TextBox>(edit, "textBoxC1").Text = "Company";
            EditRow(edit, 0, "Acme", "Smith");
            Click(edit, "buttonUpdateDB");

            EditRow(edit, 0, "Apex", "Smith");
            Click(edit, "buttonUpdateDB");

            // Only the edited value remains in the table.
            Assert.Equal(new[] { "Apex" }, KWMultipleRows("Clients").Select(r => r[0]).ToArray());
        }

        [Fact]
        public void IndexEdit_KeywordColumnClearedBeforeConfirmStoresNoKeywordForIt()
        {
            // A keyword picked and then cleared with the first column's delete button must leave
            // that column empty on the record.
            SeedKeywordTables();
            string file = AddFile("scan.txt");
            var index = new V5_FormDF_IndexEdit("Display", "scan.txt");
            opened.Add(index);
            Call(NewInternal("DFDataFile"), "Send_FileInformationToIndexEditor", index, file, "", binder);

            Answering(() => Click(index, "buttonKWEdit"), On<V5_FormDF_KWSet_Select>(d =>
            {
                SelectItem(d, "listViewKWSetAll", 1, "listViewKWSetAll_Clicked");     // set "Kind"
                SelectItem(d, "listViewKWSet1", 1, "listViewKWSet_Clicked");          // "Letter"
                Click(d, "buttonDelete1");                                            // column 1 is not to be chosen after all
                Click(d, "buttonSelection");
            }));
            // Both the title and the value of column 1 stay empty.
            Assert.Equal("", Column(Db(binder), "scan.txt", "KWSTitle1"));
            Assert.Equal("", Column(Db(binder), "scan.txt", "KWS1"));
        }

        [Fact]
        public void NewNumberInput_AcceptsOnlyWholeNumbers()
        {
            // The number dialog sets check only for input that parses as a whole number.
            var input = Open(new FormDF_NewNumberInput());
            Get<TextBox>(input, "textBoxNumber").Text = "x3";
            Click(input, "buttonOK");
            // A leading letter fails, so check stays false.
            Assert.False(input.check);
            Get<TextBox>(input, "textBoxNumber").Text = " 3 ";
            Click(input, "buttonOK");
            // Surrounding spaces are accepted; " 3 " gives lIndex 3, a long.
            Assert.True(input.check);
            Assert.Equal(3L, input.lIndex);
        }
    }
}
