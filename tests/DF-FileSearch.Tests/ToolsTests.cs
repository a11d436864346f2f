/*
 * Drives the program's tools-window features end to end by building real folders, cabinets and
 * binders in a per-test temporary tree, then reading back the binder settings file, the cabinet
 * table and each folder's SQLite database. Forms are created directly and worked through their
 * private fields and handlers, which are reached through the statically imported FormAccess
 * helpers. When a click opens a modal dialog, the test thread stays inside ShowDialog while a
 * DialogScript timer, ticking on the same message loop, finds the expected form and runs the
 * queued action on it. A dialog opened from inside an action is answered by the next queued step,
 * so the queue follows the program's nesting order and not the order of the test's own lines.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DF_FileSearch;
using Xunit;
using static DF_FileSearch.Tests.FormAccess;

namespace DF_FileSearch.Tests
{
    /// <summary>
    /// The tools window and what it opens: first-time setup, cabinets, binders (new, moved in from
    /// a folder, edited, unregistered, deleted), read-only files, binder backup, the base backup,
    /// the binder database view and the file properties. Modal dialogs are answered by a
    /// DialogScript as they open, in the order the program opens them.
    /// </summary>
    [Collection("DF_APPDATA")]
    public class ToolsTests : IDisposable
    {
        /// <summary>
        /// Per-test temporary folder; everything a test creates lives below it, so Dispose removes
        /// it all with one recursive delete.
        /// </summary>
        private readonly string root;
        /// <summary>
        /// Folder the program is pointed to through DF_APPDATA; the automatic setup test expects
        /// the program's user folder and keyword table to appear below it.
        /// </summary>
        private readonly string appData;

        public ToolsTests()
        {
            // The "N" format gives 32 hex digits with no dashes, so each test instance gets a
            // distinct folder, and leftovers from an earlier run cannot collide with it.
            root = Path.Combine(Path.GetTempPath(), "dftools_" + Guid.NewGuid().ToString("N"));
            appData = Path.Combine(root, "appdata");
            Directory.CreateDirectory(appData);
            // The variable is process-wide, so it is set before any form is built, and the
            // Collection attribute keeps the tests of this collection from running at the same
            // time as each other.
            Environment.SetEnvironmentVariable("DF_APPDATA", appData);
        }

        public void Dispose()
        {
            // Any error during cleanup is ignored, so a file still held open cannot fail a test
            // after its assertions have passed; a missing root also lands here.
            try
            {
                // Attributes are reset first because the read-only test leaves ReadOnly set on
                // binder files, and a recursive delete can refuse read-only files.
                foreach (string f in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    File.SetAttributes(f, FileAttributes.Normal);
                }
                Directory.Delete(root, true);
            }
            catch { }
        }

        // ---- helpers ----

        private static void SetField(object o, string name, object value) { FieldOf(o.GetType(), name).SetValue(o, value); }

        /// <summary>
        /// Reads the Text of the control held in the named private field; the cast throws if that
        /// field is not a Control.
        /// </summary>
        private static string Text(Form f, string control) { return ((Control)Field(f, control)).Text; }

        /// <summary>Calls the form's click handler as the named button does.</summary>
        private static void Click(Form f, string button, string handler = "DF_Button_Clicked")
        {
            // The handler is called by name with the button object as sender, as a real click
            // would call it, so a handler shared by several buttons sees which one was pressed;
            // forms whose handler has another name pass it explicitly.
            Call(f, handler, Field(f, button), EventArgs.Empty);
        }

        /// <summary>A left click on a node of the cabinet/binder manager's tree.</summary>
        private static void ClickNode(Form manage, TreeNode node)
        {
            // The node is made the SelectedNode before the handler runs, so code that reads either
            // the selection or the event's node sees the same one.
            var tree = (TreeView)Field(manage, "treeViewCabinetBinder");
            tree.SelectedNode = node;
            // The click point lies 4 pixels inside the node's bounds, so a handler that hit-tests
            // the coordinates also lands on this node; a single left click is reported.
            var e = new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 4, node.Bounds.Y + 4);
            Call(manage, "DF_NodeSelected_CabinetBinder", tree, e);
        }

        /// <summary>
        /// Index 0 of the tree is its top node and cabinets are its children, counted from zero:
        /// CabinetNode(m, 0) is the first cabinet, CabinetNode(m, 1) the second.
        /// </summary>
        private static TreeNode CabinetNode(Form manage, int cabinet)
        {
            return ((TreeView)Field(manage, "treeViewCabinetBinder")).Nodes[0].Nodes[cabinet];
        }

        private static string Cabinet(string section, string key)
        {
            // Reads one key of one cabinet section; the value argument is unused for reads and
            // passed as "". The tests compare against "" wherever a slot is expected to be empty.
            return new V2_ReadWriteCabinet().ReadWriteCabinet_Table("Read", section, key, "");
        }

        /// <summary>
        /// Seeds one cabinet section with its three keys, leaving Color empty and deriving the
        /// description from the name, so "書類" gets "書類の説明".
        /// </summary>
        private static void WriteCabinet(string section, string name)
        {
            var rw = new V2_ReadWriteCabinet();
            rw.ReadWriteCabinet_Table("Write", section, "Name", name);
            rw.ReadWriteCabinet_Table("Write", section, "Color", "");
            rw.ReadWriteCabinet_Table("Write", section, "Description", name + "の説明");
        }

        /// <summary>
        /// Returns the text after the first line that begins with "key=", in any section of the
        /// file: a line "RuleName=契約書" read with key "RuleName" gives "契約書". It returns null when
        /// no line matches and throws when the folder has no settings file.
        /// </summary>
        private static string BinderIni(string folder, string key)
        {
            string ini = Path.Combine(folder, ".dfconf", "FileStore.ini");
            foreach (string line in File.ReadAllLines(ini))
            {
                // Appending "=" keeps a short key from matching a longer one: "Color" does not
                // match a line "Color2=重要".
                if (line.StartsWith(key + "=")) return line.Substring(key.Length + 1);
            }
            return null;
        }

        /// <summary>
        /// Copies files and subfolders recursively, overwriting same-named files; files already in
        /// the target that are not in the source are left in place.
        /// </summary>
        private static void CopyTree(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(from)) CopyTree(d, Path.Combine(to, Path.GetFileName(d)));
        }

        /// <summary>
        /// Every folder, subfolders included, has its own database, so a subfolder's files are read
        /// by passing the subfolder (as the tests do with "sub").
        /// </summary>
        private static string Db(string folder) { return Path.Combine(folder, ".DFCSVFolder", "DFData.db"); }

        /// <summary>
        /// Returns the names in the FileInfo table sorted, so tests can compare against a fixed
        /// array; the connection and command are disposed on return.
        /// </summary>
        private static List<string> DbFiles(string folder)
        {
            var list = new List<string>();
            using (var cn = new SQLiteConnection("Data Source=" + Db(folder)))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "SELECT FileName FROM FileInfo ORDER BY FileName";
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read()) list.Add(r.GetString(0));
                }
            }
            return list;
        }

        private static string DbValue(string folder, string fileName, string column)
        {
            using (var cn = new SQLiteConnection("Data Source=" + Db(folder)))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "SELECT " + column + " FROM FileInfo WHERE FileName=@f";
                cmd.Parameters.AddWithValue("@f", fileName);
                object o = cmd.ExecuteScalar();
                // Returns null when no row matches. A NULL cell comes back as DBNull, whose
                // ToString is "", so a test expecting "" passes for both an empty and a NULL
                // value.
                return o == null ? null : o.ToString();
            }
        }

        /// <summary>
        /// Creates a folder under root and writes each listed file with the content "data of " plus
        /// its relative name; "sub/c.txt" makes the subfolder sub and writes "data of sub/c.txt",
        /// the text the backup tests later read from the copies.
        /// </summary>
        private string NewFolder(string name, params string[] files)
        {
            string folder = Path.Combine(root, name);
            Directory.CreateDirectory(folder);
            foreach (string f in files)
            {
                string path = Path.Combine(folder, f);
                // For a plain name such as "a.txt" this is the folder itself, which already
                // exists, so the call does nothing.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, "data of " + f);
            }
            return folder;
        }

        /// <summary>Moves a folder into a binder with the binder dialog; the cabinet is set as its
        /// cabinet button sets it. The transfer options dialog it opens is answered (after
        /// options, if given) with its transfer button and the confirmation.</summary>
        private static void MakeBinder(string folder, string name, string section = "Cabinet1", Action<V3_FormDF_TransferToRule_Option> options = null)
        {
            var f = new V4_FormDF_Migration_DF("DF-MAKEDF", "");
            SetText(f, "textBoxFolder", folder);
            SetText(f, "textBoxName", name);
            SetText(f, "textBoxDescription", name + "の説明");
            // Without a chosen cabinet the dialog refuses to proceed, as BinderNew_NeedsACabinet
            // shows for a new binder.
            SetField(f, "sSectionNameSelected", section);
            // The script is built before the click because Click does not return until the
            // transfer options dialog and its confirmation have both closed.
            using (var script = new DialogScript()
                .Then<V3_FormDF_TransferToRule_Option>(o => { if (options != null) options(o); Click(o, "buttonTransferToRule"); })
                .Then<FormDF_Message>(m => Click(m, "buttonOK")))
            {
                Click(f, "buttonDo");
                Assert.Empty(script.Errors);
            }
            // On failure the assertion message carries the dialog's own message label, which says
            // why the binder was refused.
            Assert.True(f.bStatus, Text(f, "labelMessage"));
        }

        /// <summary>
        /// Answers modal dialogs while the test thread waits in ShowDialog: each step waits until a
        /// form of its type is shown and then runs its action on it (which may open the next one).
        /// A dialog nobody answers is closed after a while, so a test fails instead of hanging.
        /// </summary>
        private sealed class DialogScript : IDisposable
        {
            /// <summary>
            /// FIFO of expected form type and action; only the head is ever tried, so a dialog that
            /// opens out of order waits until the idle limit closes it.
            /// </summary>
            private readonly Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
            // Mono does not fire a timer again while its Tick handler runs, and an action may wait
            // in a nested ShowDialog: every answered step hands over to a fresh timer first.
            private readonly List<Timer> timers = new List<Timer>();
            /// <summary>
            /// Ticks since the last answered step; reset when a step runs and when an idle dialog
            /// is closed.
            /// </summary>
            private int idleTicks;
            /// <summary>
            /// Action failures are collected here because they happen inside a timer tick in a
            /// modal loop and would not reach the test method; each test asserts the list is empty
            /// once its click returns.
            /// </summary>
            public readonly List<string> Errors = new List<string>();

            public DialogScript()
            {
                // The first timer starts at construction, but its ticks only run when the message
                // loop pumps, which happens only after the test's click opens a dialog, so the
                // Then calls chained onto the constructor are always queued first.
                StartTimer();
            }

            private void StartTimer()
            {
                // The Windows Forms timer raises Tick on the UI thread through the message loop
                // that ShowDialog keeps pumping; it polls every 50 ms.
                var timer = new Timer();
                timer.Interval = 50;
                timer.Tick += OnTick;
                timers.Add(timer);
                timer.Start();
            }

            public DialogScript Then<T>(Action<T> action) where T : Form
            {
                // The typed action is wrapped so that the queue can hold steps for different form
                // types; the cast always succeeds because OnTick matches the exact type.
                steps.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
                return this;
            }

            /// <summary>The next step answers a FolderBrowserDialog (Mono shows it as a form of its own).</summary>
            public DialogScript ThenFolder(FolderBrowserDialog dialog, string folder)
            {
                // The folder dialog's form type is a non-public nested class of CommonDialog,
                // looked up by name through reflection.
                Type form = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
                // The path is set before the dialog's OK handler is called by name, so the dialog
                // closes as if OK had been pressed on that folder.
                steps.Enqueue(new KeyValuePair<Type, Action<Form>>(form, f => { dialog.SelectedPath = folder; Call(dialog, "OnClickOKButton", null, EventArgs.Empty); }));
                return this;
            }

            /// <summary>
            /// DatabaseManager_ShowsBinderRowsAndEditsOne asserts 0 to prove that every queued
            /// dialog actually appeared.
            /// </summary>
            public int Remaining { get { return steps.Count; } }

            private void OnTick(object sender, EventArgs e)
            {
                var open = new List<Form>();
                // Open forms are copied to a list so that FindLast can search them and the
                // action's opening or closing of forms does not disturb this tick's view.
                foreach (Form f in Application.OpenForms) open.Add(f);
                if (steps.Count > 0)
                {
                    var step = steps.Peek();
                    // Matching is on the exact type and visibility, and FindLast picks the most
                    // recently opened match, so when dialogs nest the topmost one is answered.
                    Form target = open.FindLast(f => f.GetType() == step.Key && f.Visible);
                    if (target != null)
                    {
                        steps.Dequeue();
                        idleTicks = 0;
                        ((Timer)sender).Stop();
                        // This tick's timer is stopped and a fresh one started before the action
                        // runs, so polling continues while the action waits in a nested
                        // ShowDialog; the old timer stays in the list for disposal.
                        StartTimer();
                        // Errors are recorded as the step's type name and the innermost message,
                        // which unwraps the invocation exception raised by calls made by name.
                        try { step.Value(target); }
                        catch (Exception ex) { Errors.Add(step.Key.Name + ": " + (ex.InnerException ?? ex).Message); }
                        // A tick that answers a step does not count toward the idle limit.
                        return;
                    }
                }
                // 200 ticks of 50 ms, about 10 seconds, without an answer before the topmost modal
                // dialog is closed.
                if (++idleTicks > 200)
                {
                    idleTicks = 0;
                    // Only a visible modal form is closed; closing it makes its ShowDialog return,
                    // so the test goes on and fails on the recorded error instead of hanging.
                    Form last = open.FindLast(f => f.Visible && f.Modal);
                    if (last != null)
                    {
                        Errors.Add("unanswered dialog " + last.GetType().Name);
                        last.Close();
                    }
                }
            }

            public void Dispose()
            {
                // Every timer created by the script is stopped and disposed, including those
                // already stopped when their steps were handed over.
                foreach (Timer timer in timers)
                {
                    timer.Stop();
                    timer.Dispose();
                }
            }
        }

        // ---- jobs ----

        [Fact]
        public void InitialSetup_Automatic_CreatesUserFolderTopFolderCabinetAndBinders()
        {
            // The four binders the automatic setup is expected to create under the top folder,
            // each named in its own settings file.
            string[] binders = { "オフィスファイル整理バインダー", "個人ファイル整理バインダー", "家族写真整理バインダー", "旅行写真整理バインダー" };
            // The build puts InitialSetup beside DF-FileSearch.exe; the setup looks for it under
            // Application.StartupPath, which under `dotnet test` is the SDK's test host folder, so
            // it is lent there for the test (the setup moves its binders away, so a copy is kept).
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(V5_FormDF_StartInitialSetup).Assembly.Location), "InitialSetup");
            // Where the setup will look for its payload.
            string payload = Path.Combine(Application.StartupPath, "InitialSetup");
            // The pristine copy sits under root, so Dispose removes it.
            string pristine = Path.Combine(root, "InitialSetup");
            CopyTree(shipped, pristine);
            CopyTree(pristine, payload);
            // An empty folder offered to the setup as the device to install on.
            string device = Path.Combine(root, "drive");
            Directory.CreateDirectory(device);
            try
            {
                var f = new V5_FormDF_StartInitialSetup();
                // Switching to automatic setup goes through the radio button handler, as a click
                // on that button would.
                Call(f, "DF_RadioButton_Clicked", Field(f, "radioButtonAutomatic"), EventArgs.Empty);
                var combo = (ComboBox)Field(f, "comboBoxDevice");
                // Items.Add returns the new item's index, so the added device becomes the
                // selection.
                combo.SelectedIndex = combo.Items.Add(device);
                Click(f, "buttonSetupAutomatic");

                Assert.True(Directory.Exists(Path.Combine(appData, "GarnoDor")));
                string top = Path.Combine(device, "DF-CabinetBinder");
                foreach (string b in binders)
                {
                    Assert.Equal(b, BinderIni(Path.Combine(top, b), "RuleName"));
                }
                Assert.True(File.Exists(Path.Combine(appData, "GarnoDor", "DF-KWSetTable.csv")));
                Assert.Equal("キャビネット", Cabinet("Cabinet1", "Name"));
                // The cabinet entry holds a path joined with a backslash, which the test builds
                // the same way.
                Assert.Equal(device + @"\DF-CabinetBinder\" + binders[0], Cabinet("Cabinet1", "BinderURL1"));
            }
            finally
            {
                // If the startup folder is the build folder itself, the payload is the shipped
                // copy, which the setup has changed; it is restored from the pristine copy instead
                // of being deleted.
                if (Path.GetFullPath(payload) == Path.GetFullPath(shipped)) CopyTree(pristine, payload);
                else Directory.Delete(payload, true);
            }
        }

        [Fact]
        public void Cabinet_CreateEditShowAndDelete_FromToolsWindow()
        {
            // With one cabinet present, the manager's second cabinet node is the one picked for
            // the new cabinet, and the result is expected in section Cabinet2.
            WriteCabinet("Cabinet1", "書類");
            var tools = new V4_FormDF_Start_Tools_Combined();

            using (var script = new DialogScript()
                .Then<V5_FormDF_CabinetBinder_Manage>(m => ClickNode(m, CabinetNode(m, 1)))
                .Then<V5_FormDF_CabinetNew>(d => { SetText(d, "textBoxName", "写真"); SetText(d, "textBoxDescription", "家族の写真"); Click(d, "buttonOK"); }))
            {
                // All cabinet buttons share one handler in the tools window, which is why its name
                // is passed explicitly.
                Click(tools, "buttonCabinetNew", "button_CabinetCommands_Clicked");
                Assert.Empty(script.Errors);
            }
            Assert.Equal("写真", Cabinet("Cabinet2", "Name"));
            Assert.Equal("家族の写真", Cabinet("Cabinet2", "Description"));

            using (var script = new DialogScript()
                .Then<V5_FormDF_CabinetBinder_Manage>(m => ClickNode(m, CabinetNode(m, 1)))
                .Then<V5_FormDF_CabinetNew>(d => { SetText(d, "textBoxName", "アルバム"); Click(d, "buttonOK"); }))
            {
                Click(tools, "buttonCabinetEdit", "button_CabinetCommands_Clicked");
                Assert.Empty(script.Errors);
            }
            Assert.Equal("アルバム", Cabinet("Cabinet2", "Name"));

            // The display mode is checked without the tools window: the dialog loads the renamed
            // cabinet's description and leaves the name box read-only.
            var show = new V5_FormDF_CabinetNew("Cabinet-Display", "アルバム", "");
            Assert.Equal("家族の写真", Text(show, "textBoxDescription"));
            Assert.True(((TextBox)Field(show, "textBoxName")).ReadOnly);

            // Deleting the first cabinet, "書類", is expected to move the remaining "アルバム" up from
            // Cabinet2 to Cabinet1 and leave Cabinet2's name empty.
            using (var script = new DialogScript()
                .Then<V5_FormDF_CabinetBinder_Manage>(m => { ClickNode(m, CabinetNode(m, 0)); Click(m, "buttonBack"); })
                .Then<V5_FormDF_CabinetNew>(d => Click(d, "buttonOK"))
                .Then<V2_FormDF_MailingList_DeleteWarning>(w => Click(w, "buttonDelete")))
            {
                Click(tools, "buttonCabinetDelete", "button_CabinetCommands_Clicked");
                Assert.Empty(script.Errors);
            }
            Assert.Equal("アルバム", Cabinet("Cabinet1", "Name"));
            Assert.Equal("", Cabinet("Cabinet2", "Name"));
        }

        [Fact]
        public void BinderNew_FromToolsWindow_MakesFolderDataAndRegistersInChosenCabinet()
        {
            WriteCabinet("Cabinet1", "書類");
            string location = NewFolder("place");
            var tools = new V4_FormDF_Start_Tools_Combined();

            // The dialog's own actions run inside the first step; its cabinet button opens the
            // manager modally, and the second queued step answers that manager while the first
            // action is still waiting.
            using (var script = new DialogScript()
                .Then<V4_FormDF_Migration_DF>(d =>
                {
                    SetText(d, "textBoxFolder", location);
                    SetText(d, "textBoxName", "契約書");
                    SetText(d, "textBoxDescription", "契約書のバインダー");
                    // This click returns only after the manager step below has picked the first
                    // cabinet and closed the manager.
                    Click(d, "buttonCabinet");
                    Click(d, "buttonDo");
                    Assert.True(d.bStatus, Text(d, "labelMessage"));
                    Click(d, "buttonBack");
                })
                .Then<V5_FormDF_CabinetBinder_Manage>(m => { ClickNode(m, CabinetNode(m, 0)); Click(m, "buttonDoEdit"); }))
            {
                Click(tools, "buttonBinderNew", "button_BinderCommands_Clicked");
                Assert.Empty(script.Errors);
            }

            // With location ending in "place", the binder is expected at "<location>\契約書".
            string binder = location + @"\契約書";   // the program joins paths with a backslash
            Assert.Equal("契約書", BinderIni(binder, "RuleName"));
            Assert.Equal("契約書のバインダー", BinderIni(binder, "Description"));
            Assert.True(File.Exists(Db(binder)));
            Assert.Equal("契約書", Cabinet("Cabinet1", "BinderName1"));
            Assert.Equal(binder, Cabinet("Cabinet1", "BinderURL1"));
            // Entry 100 of this table is expected to hold the newest binder's full path;
            // BinderDelete tests expect it to be emptied again.
            Assert.Equal(binder, new V2_ReadWriteIni100().V2_ReadWriteIni100_Table("Full", "Read", 100, ""));
        }

        [Fact]
        public void BinderMakeDF_KeepsFilesAddsDataAndFileWindowListsThem()
        {
            WriteCabinet("Cabinet1", "書類");
            // "sub/c.txt" makes a subfolder, which gets a database of its own.
            string folder = NewFolder("old", "a.txt", "b.pdf", @"sub/c.txt");

            MakeBinder(folder, "旧フォルダ", "Cabinet1", o =>
            {
                // Enabling the options checkbox through its handler is needed before the tag,
                // explanation and colour boxes are read.
                Call(o, "DF_CheckBox_Clicked", Field(o, "checkBoxOptions"), EventArgs.Empty);
                // The tag is typed with a full-width semicolon and spaces; it is expected to be
                // stored as "旅行;家族".
                SetText(o, "textBoxTag", "旅行 ； 家族");
                SetText(o, "textBoxExplanation", "古い書類");
                // Ticking the second colour marks every file "DFColor2" in its database row and
                // writes the label "重要" to the binder's Color2 key.
                Call(o, "DF_CheckBoxColor_Clicked", Field(o, "checkBoxColor2"), EventArgs.Empty);
                SetText(o, "textBoxColor2", "重要");
            });

            Assert.True(File.Exists(Path.Combine(folder, "a.txt")));
            // The binder's own database lists only its direct files; c.txt appears only in sub's
            // database.
            Assert.Equal(new[] { "a.txt", "b.pdf" }, DbFiles(folder).ToArray());
            Assert.Equal(new[] { "c.txt" }, DbFiles(Path.Combine(folder, "sub")).ToArray());
            Assert.Equal("旅行;家族", DbValue(folder, "a.txt", "TAG"));
            Assert.Equal("古い書類", DbValue(Path.Combine(folder, "sub"), "c.txt", "Explanation"));
            Assert.Equal("DFColor2", DbValue(folder, "b.pdf", "Color"));
            Assert.Equal("重要", BinderIni(folder, "Color2"));
            Assert.Equal(folder, Cabinet("Cabinet1", "BinderURL1"));

            // The file window's tree is searched by text: cabinets sit under the top node and
            // binders under cabinets.
            var window = new V4_FormDF_FileSearch3("FILE", "", "FILE", "");
            var tree = (TreeView)Field(window, "treeViewCabinetBinder");
            TreeNode binderNode = null;
            foreach (TreeNode cab in tree.Nodes[0].Nodes)
                foreach (TreeNode b in cab.Nodes)
                    if (b.Text == "旧フォルダ") binderNode = b;
            Assert.NotNull(binderNode);
            // Unlike ClickNode, this sets no selection and clicks at 0,0, so the window is
            // expected to act on the event's node alone.
            Call(window, "DF_NodeSelected_CabinetBinder", tree, new TreeNodeMouseClickEventArgs(binderNode, MouseButtons.Left, 1, 0, 0));
            var names = new List<string>();
            // The file name is expected in the list's second column.
            foreach (ListViewItem item in ((ListView)Field(window, "listView")).Items) names.Add(item.SubItems[1].Text);
            Assert.Contains("a.txt", names);
            Assert.Contains("b.pdf", names);
        }

        [Fact]
        public void BinderEdit_FromToolsWindow_RenamesInDfconfAndCabinet()
        {
            WriteCabinet("Cabinet1", "書類");
            string folder = NewFolder("edit", "a.txt");
            MakeBinder(folder, "見積書");
            var tools = new V4_FormDF_Start_Tools_Combined();

            // Queued in opening order: the selection dialog, the manager its cabinet button opens
            // (answered inside the first action), then the binder dialog that opens after the
            // selection closes.
            using (var script = new DialogScript()
                .Then<V5_FormDF_BinderEdit_Selection>(s => { Click(s, "buttonCabinet"); Click(s, "buttonBack"); })
                .Then<V5_FormDF_CabinetBinder_Manage>(m => { ClickNode(m, CabinetNode(m, 0).Nodes[0]); Click(m, "buttonDoEdit"); Click(m, "buttonBack"); })
                .Then<V4_FormDF_Migration_DF>(d => { SetText(d, "textBoxName", "見積書2024"); SetText(d, "textBoxDescription", "新しい説明"); Click(d, "buttonDo"); Click(d, "buttonBack"); }))
            {
                Click(tools, "buttonRuleEdit", "button_BinderCommands_Clicked");
                Assert.Empty(script.Errors);
            }
            // The rename is expected in both the binder's settings file and the cabinet's binder
            // slot.
            Assert.Equal("見積書2024", BinderIni(folder, "RuleName"));
            Assert.Equal("新しい説明", BinderIni(folder, "Description"));
            Assert.Equal("見積書2024", Cabinet("Cabinet1", "BinderName1"));
            Assert.Equal("新しい説明", Cabinet("Cabinet1", "BinderDescription1"));
        }

        [Fact]
        public void BinderUnregister_FromToolsWindow_RemovesOnlyThatBinderFromCabinet()
        {
            WriteCabinet("Cabinet1", "書類");
            string a = NewFolder("A", "a.txt");
            string b = NewFolder("B", "b.txt");
            MakeBinder(a, "バインダーA");
            MakeBinder(b, "バインダーB");
            var tools = new V4_FormDF_Start_Tools_Combined();

            // Binder A is the first binder under the first cabinet, so it is the one unregistered.
            using (var script = new DialogScript()
                .Then<V5_FormDF_CabinetBinder_Manage>(m => { ClickNode(m, CabinetNode(m, 0).Nodes[0]); Click(m, "buttonDoEdit"); Click(m, "buttonBack"); })
                .Then<V4_FormDF_Migration_DF>(d => Click(d, "buttonDo")))
            {
                Click(tools, "buttonRuleUnregister", "button_BinderCommands_Clicked");
                Assert.Empty(script.Errors);
            }
            // Unregistering slot 1 is expected to move binder B from slot 2 into slot 1 and leave
            // slot 2 empty, while A's folder keeps its settings.
            Assert.Equal("バインダーB", Cabinet("Cabinet1", "BinderName1"));
            Assert.Equal(b, Cabinet("Cabinet1", "BinderURL1"));
            Assert.Equal("", Cabinet("Cabinet1", "BinderName2"));
            Assert.True(Directory.Exists(Path.Combine(a, ".dfconf")));
        }

        [Fact]
        public void BinderDelete_RemovesBinderDataAndRegistrationButKeepsFiles()
        {
            WriteCabinet("Cabinet1", "書類");
            string folder = NewFolder("del", "a.txt", @"sub/b.txt");
            MakeBinder(folder, "削除用");

            // Built directly on the binder folder, the dialog reads the binder's name from that
            // folder, as the next assertion checks.
            var f = new V4_FormDF_Migration_DF("DF-DELETE", folder, "", "", "", "");
            Assert.Equal("削除用", Text(f, "textBoxName"));
            Click(f, "buttonDo");

            Assert.True(f.bStatus);
            // The binder data is expected to be removed from the folder and from each subfolder,
            // while every file stays.
            Assert.False(Directory.Exists(Path.Combine(folder, ".dfconf")));
            Assert.False(Directory.Exists(Path.Combine(folder, ".DFCSVFolder")));
            Assert.False(Directory.Exists(Path.Combine(folder, "sub", ".DFCSVFolder")));
            Assert.True(File.Exists(Path.Combine(folder, "sub", "b.txt")));
            Assert.Equal("", Cabinet("Cabinet1", "BinderName1"));
            Assert.Equal("", new V2_ReadWriteIni100().V2_ReadWriteIni100_Table("Full", "Read", 100, ""));
        }

        [Fact]
        public void BinderDelete_FromToolsWindow_TakesTheNewBinderOffTheBinderList()
        {
            WriteCabinet("Cabinet1", "書類");
            string location = NewFolder("place");
            var tools = new V4_FormDF_Start_Tools_Combined();
            // The first script creates a binder just as BinderNew_FromToolsWindow does, so that
            // one can be deleted.
            using (var script = new DialogScript()
                .Then<V4_FormDF_Migration_DF>(d =>
                {
                    SetText(d, "textBoxFolder", location);
                    SetText(d, "textBoxName", "契約書");
                    Click(d, "buttonCabinet");
                    Click(d, "buttonDo");
                    Click(d, "buttonBack");
                })
                .Then<V5_FormDF_CabinetBinder_Manage>(m => { ClickNode(m, CabinetNode(m, 0)); Click(m, "buttonDoEdit"); }))
            {
                Click(tools, "buttonBinderNew", "button_BinderCommands_Clicked");
                Assert.Empty(script.Errors);
            }
            Assert.Equal(location + @"\契約書", new V2_ReadWriteIni100().V2_ReadWriteIni100_Table("Full", "Read", 100, ""));

            // the folder dialog answers the binder folder with "/"
            using (var script = new DialogScript()
                .ThenFolder(Get<FolderBrowserDialog>(tools, "DF_FolderBrowserDialog"), location + "/契約書")
                .Then<V4_FormDF_Migration_DF>(d => Click(d, "buttonDo")))
            {
                // The folder dialog returns the binder path joined with "/" while the registered
                // path uses a backslash; the delete is still expected to clear the binder list
                // entry.
                Click(tools, "buttonRuleDelete", "button_BinderCommands_Clicked");
                Assert.Empty(script.Errors);
            }
            Assert.False(Directory.Exists(Path.Combine(location, "契約書", ".dfconf")));
            Assert.Equal("", new V2_ReadWriteIni100().V2_ReadWriteIni100_Table("Full", "Read", 100, ""));
        }

        [Fact]
        public void BinderReadOnly_FromToolsWindow_SetsAndClearsReadOnly()
        {
            WriteCabinet("Cabinet1", "書類");
            string folder = NewFolder("ro", "a.txt", "b.txt");
            MakeBinder(folder, "保管");
            var tools = new V4_FormDF_Start_Tools_Combined();

            // The same binder is first set to read-only and then back to normal, so the second
            // pass proves the clear as well as the set.
            foreach (bool readOnly in new[] { true, false })
            {
                // Each pass needs a fresh script because a script's queue is used up by one click.
                using (var script = new DialogScript()
                    .Then<V5_FormDF_CabinetBinder_Manage>(m => { ClickNode(m, CabinetNode(m, 0).Nodes[0]); Click(m, "buttonDoEdit"); })
                    .Then<V5_FormDF_SetReadOnly>(d => { ((RadioButton)Field(d, readOnly ? "radioButtonReadOnly" : "radioButtonNormal")).Checked = true; Click(d, "buttonOK"); }))
                {
                    Click(tools, "buttonBinderReadOnly", "button_BinderCommands_Clicked");
                    Assert.Empty(script.Errors);
                }
                Assert.Equal("・　フォルダ内のファイルの設定が完了しました。", Text(tools, "labelMessage"));
                // Each file's ReadOnly attribute is expected to follow the choice made in the
                // dialog.
                Assert.Equal(readOnly, (File.GetAttributes(Path.Combine(folder, "a.txt")) & FileAttributes.ReadOnly) != 0);
                Assert.Equal(readOnly, (File.GetAttributes(Path.Combine(folder, "b.txt")) & FileAttributes.ReadOnly) != 0);
            }
        }

        [Fact]
        public void BackupBinders_CopiesBinderAndTheCopyRegistersAsBinderAgain()
        {
            WriteCabinet("Cabinet1", "書類");
            string folder = NewFolder("work", "a.txt", @"sub/b.txt");
            MakeBinder(folder, "業務");
            string backup = NewFolder("backup");

            var f = new V5_FormDF_BackupBinders();
            // The binder button opens the manager; picking the first binder of the first cabinet
            // selects the one made above.
            using (var script = new DialogScript()
                .Then<V5_FormDF_CabinetBinder_Manage>(m => { ClickNode(m, CabinetNode(m, 0).Nodes[0]); Click(m, "buttonDoEdit"); }))
            {
                Click(f, "buttonBinder1");
                Assert.Empty(script.Errors);
            }
            SetField(f, "sBackUpFolderNameFull", backup);   // as the folder button sets it
            Click(f, "buttonDoBackup");

            // The copy is named after the binder folder's last part, "work", below the backup
            // folder.
            string copy = Path.Combine(backup, "work");
            Assert.Equal("・　バックアップが完了しました。", Text(f, "labelMessage"));
            Assert.Equal("data of sub/b.txt", File.ReadAllText(Path.Combine(copy, "sub", "b.txt")));
            Assert.Equal("業務", BinderIni(copy, "RuleName"));
            // Only a.txt is expected in the copy's top-level database; b.txt belongs to the copied
            // sub's own database.
            Assert.Equal(new[] { "a.txt" }, DbFiles(copy).ToArray());

            // Restore: the copy is registered again as a binder from the tools window.
            var tools = new V4_FormDF_Start_Tools_Combined();
            // The copy is registered by calling the selection dialog's folder method directly with
            // its path, and then the first cabinet is picked.
            using (var script = new DialogScript()
                .Then<V5_FormDF_BinderEdit_Selection>(s => Call(s, "DF_Select_BinderFolder", copy))
                .Then<V5_FormDF_CabinetBinder_Manage>(m => { ClickNode(m, CabinetNode(m, 0)); Click(m, "buttonDoEdit"); }))
            {
                Click(tools, "buttonRuleRegister", "button_BinderCommands_Clicked");
                Assert.Empty(script.Errors);
            }
            // The original binder still holds slot 1, so the registered copy is expected in slot
            // 2.
            Assert.Equal("業務", Cabinet("Cabinet1", "BinderName2"));
            Assert.Equal(copy, Cabinet("Cabinet1", "BinderURL2"));
        }

        [Fact]
        public void BackupBinders_BinderPickedAfterAllBindersBacksUpOnlyThatBinder()
        {
            WriteCabinet("Cabinet1", "書類");
            MakeBinder(NewFolder("one", "a.txt"), "一");
            MakeBinder(NewFolder("two", "b.txt"), "二");
            string backup = NewFolder("backup");

            var f = new V5_FormDF_BackupBinders();
            // With no node clicked, the manager's confirm button stands for all binders.
            using (var script = new DialogScript().Then<V5_FormDF_CabinetBinder_Manage>(m => Click(m, "buttonDoEdit")))
            {
                Click(f, "buttonBackupAll");
                Assert.Empty(script.Errors);
            }
            // Picking the second binder, "二", afterwards replaces the all-binders choice.
            using (var script = new DialogScript()
                .Then<V5_FormDF_CabinetBinder_Manage>(m => { ClickNode(m, CabinetNode(m, 0).Nodes[1]); Click(m, "buttonDoEdit"); }))
            {
                Click(f, "buttonBinder1");
                Assert.Empty(script.Errors);
            }
            SetField(f, "sBackUpFolderNameFull", backup);
            // An all-binders run would ask for confirmation first; nothing answers it here.
            using (var script = new DialogScript())
            {
                // An empty script still closes any modal dialog after its idle limit and records
                // it, so an unexpected confirmation fails the test instead of hanging it.
                Click(f, "buttonDoBackup");
                Assert.Empty(script.Errors);
            }

            Assert.Equal("data of b.txt", File.ReadAllText(Path.Combine(backup, "two", "b.txt")));
            // Only the picked binder, "two", is expected in the backup folder.
            Assert.False(Directory.Exists(Path.Combine(backup, "one")));
        }

        [Fact]
        public void CabinetManager_ClickOnTheRootNodeIsNoChoice()
        {
            WriteCabinet("Cabinet1", "書類");
            var m = new V5_FormDF_CabinetBinder_Manage("Binder-Select");
            // The top node is no cabinet or binder, so the manager is expected to leave bStatus
            // false.
            ClickNode(m, ((TreeView)Field(m, "treeViewCabinetBinder")).Nodes[0]);
            Assert.False(m.bStatus);
        }

        [Fact]
        public void BaseBackup_FromToolsWindow_CopiesBinderTreeIntoItsBackupFolder()
        {
            WriteCabinet("Cabinet1", "書類");
            string source = NewFolder("base", "a.txt", @"x/y/b.txt");
            MakeBinder(source, "基本");
            var tools = new V4_FormDF_Start_Tools_Combined();

            // The manager picks the binder, then the backup dialog is filled and started; its
            // confirmation is the third step, answered while the start click is still running.
            using (var script = new DialogScript()
                .Then<V5_FormDF_CabinetBinder_Manage>(m => { ClickNode(m, CabinetNode(m, 0).Nodes[0]); Click(m, "buttonDoEdit"); })
                .Then<FormDF_BaseBackup>(f =>
                {
                    // The name box offers the part after the last "\" of the binder path; a
                    // Linux test path has none, so the name is typed as by "直接入力".
                    SetText(f, "comboBoxNewName", "base");
                    ((ComboBox)Field(f, "comboBoxPrefix")).SelectedIndex = 2;   // "Backup-yyyy-m-d-"
                    // The backup dialog's buttons share the handler "button_Clicked".
                    Click(f, "buttonStart", "button_Clicked");
                    Click(f, "buttonBack", "button_Clicked");
                })
                .Then<FormDF_NewNameConfirm>(c => Click(c, "buttonOK")))
            {
                Click(tools, "buttonBinderBaseBackup", "button_DBCommands_Clicked");
                Assert.Empty(script.Errors);
            }

            DateTime d = DateTime.Now;
            // No BackupFolder in the binder's .dfconf: the copy goes beside it, to "<binder>-BackupFolder".
            string copy = Path.Combine(source + "-BackupFolder", "Backup-" + d.Year + "-" + d.Month + "-" + d.Day + "-base");
            // The date part is built from plain integers, so month 3 gives "3", not "03"; the test
            // expects the program to name the folder the same way.
            Assert.Equal("data of a.txt", File.ReadAllText(Path.Combine(copy, "a.txt")));
            Assert.Equal("data of x/y/b.txt", File.ReadAllText(Path.Combine(copy, "x", "y", "b.txt")));
            // Backing up copies the files and leaves the binder's own files in place.
            Assert.True(File.Exists(Path.Combine(source, "a.txt")));
        }

        [Fact]
        public void BaseBackup_DestinationCannotBeCreated_SaysTheBackupDidNotFinish()
        {
            string taken = Path.Combine(root, "taken");
            // A file sits where the backup folder would have to be created, so creating it fails.
            File.WriteAllText(taken, "a file where the backup folder should go");
            var f = new FormDF_BaseBackup(NewFolder("base", "a.txt"), "基本", taken);
            SetText(f, "comboBoxNewName", "base");

            using (var script = new DialogScript().Then<FormDF_NewNameConfirm>(c => Click(c, "buttonOK")))
            {
                Click(f, "buttonStart", "button_Clicked");
                Assert.Empty(script.Errors);
            }
            // Only a non-empty message is required; its wording is not checked.
            Assert.NotEqual("", Text(f, "labelMessage"));
        }

        [Fact]
        public void BaseBackup_SubfolderNamedLikeOneInTheWorkingFolder_IsBackedUp()
        {
            string dest = NewFolder("dest");
            var f = new FormDF_BaseBackup(NewFolder("base", "a.txt", @"Resources/r.txt"), "基本", dest);
            SetText(f, "comboBoxNewName", "base");
            // The program started from its own folder: the working folder holds a folder named
            // like the target's last part ("Resources" with "\" paths, "base/Resources" here).
            string saved = Environment.CurrentDirectory;
            // The working folder is process-wide, so it is restored in the finally block even if
            // the click throws.
            Environment.CurrentDirectory = NewFolder("program", @"base/Resources/x.txt");
            try
            {
                using (var script = new DialogScript().Then<FormDF_NewNameConfirm>(c => Click(c, "buttonOK")))
                {
                    Click(f, "buttonStart", "button_Clicked");
                    Assert.Empty(script.Errors);
                }
            }
            finally
            {
                Environment.CurrentDirectory = saved;
            }
            // The binder's own Resources subfolder is expected in the copy, whatever the working
            // folder holds.
            Assert.Equal("data of Resources/r.txt", File.ReadAllText(Path.Combine(dest, "base", "Resources", "r.txt")));
        }

        [Fact]
        public void BaseBackup_ContextMenu_ShowsEachEntryOnce()
        {
            var f = new FormDF_BaseBackup(NewFolder("base"), "基本", "");
            var menu = (ContextMenuStrip)Field(f, "DFContextMenuStrip");
            // The opening handler is run once; a count of 11 means no entry is added twice.
            Call(f, "DF_TAG_ContextMenuOpening", menu, new System.ComponentModel.CancelEventArgs());
            Assert.Equal(11, menu.Items.Count);
        }

        [Fact]
        public void DatabaseManager_ShowsBinderRowsAndEditsOne()
        {
            WriteCabinet("Cabinet1", "書類");
            string folder = NewFolder("dbm", "a.txt", "b.txt");
            MakeBinder(folder, "台帳");
            var tools = new V4_FormDF_Start_Tools_Combined();
            int rows = -1;

            // Four dialogs open in sequence and one is nested: selection and manager, then the
            // binder tree, then the database view, whose edit call opens the record editor inside
            // the fourth step.
            using (var script = new DialogScript()
                .Then<V5_FormDF_BinderEdit_Selection>(s => { Click(s, "buttonCabinet"); Click(s, "buttonBack"); })
                .Then<V5_FormDF_CabinetBinder_Manage>(m => { ClickNode(m, CabinetNode(m, 0).Nodes[0]); Click(m, "buttonDoEdit"); Click(m, "buttonBack"); })
                .Then<V4_FormDF_BinderSelection_TreeView>(t => { Click(t, "buttonOK"); Click(t, "buttonBack"); })
                .Then<V2_FormDF_SQLite_DisplayDB>(v =>
                {
                    var list = (ListView)Field(v, "listView");
                    rows = list.Items.Count;
                    // Only the row whose fourth column holds "b.txt" is selected, so the edit
                    // applies to that file alone.
                    foreach (ListViewItem item in list.Items) item.Selected = item.SubItems[3].Text == "b.txt";
                    // The editor opens modally inside this call and is answered by the last queued
                    // step before the view's back button is pressed.
                    v.DF_ListView_Edit();
                    Click(v, "buttonBack");
                })
                .Then<V2_FormDF_SQLite_DBEdit>(e =>
                {
                    ((ComboBox)Field(e, "comboBoxColumn")).SelectedItem = "Explanation";
                    // The value goes into the column chosen just above, "Explanation".
                    SetText(e, "textBoxValue", "領収書の控え");
                    Click(e, "buttonUpdate");
                    // sEditCheck is expected to read "EDIT" once the update has been made.
                    Assert.Equal("EDIT", e.sEditCheck);
                    Click(e, "buttonBack");
                }))
            {
                Click(tools, "buttonDBManager", "button_DBCommands_Clicked");
                Assert.Empty(script.Errors);
                // Every queued dialog must have appeared, so a skipped dialog cannot pass
                // unnoticed.
                Assert.Equal(0, script.Remaining);
            }
            // One row per file of the binder, a.txt and b.txt.
            Assert.Equal(2, rows);
            Assert.Equal("領収書の控え", DbValue(folder, "b.txt", "Explanation"));
            // The file that was not selected keeps an empty explanation.
            Assert.Equal("", DbValue(folder, "a.txt", "Explanation"));
        }

        [Fact]
        public void FileProperty_ShowsNameSizeAndColourLabel()
        {
            WriteCabinet("Cabinet1", "書類");
            string folder = NewFolder("prop", "memo.txt");
            MakeBinder(folder, "メモ");
            // The label text "至急" goes into the binder's settings and the file's row is given the
            // first colour, which the property window is expected to pair.
            new ReadIni_TopFolder().ReadWriteInitFile(folder, 131, "WRITE", "至急");
            new DFDataFile().DF_SQLDataFile_UpdateARecord("", folder, "memo.txt", "Color", "DFColor1");

            var f = new FormDF_FileProperty(Path.Combine(folder, "memo.txt"), folder);

            Assert.Equal("memo.txt", Text(f, "labelFileName"));
            Assert.Equal(folder, Text(f, "labelFileFolder"));
            // The size label must show more than its bare marker.
            Assert.NotEqual("・", Text(f, "labelFileSize"));
            // The colour label is expected inside full-width parentheses.
            Assert.Equal("（ 至急 ）", Text(f, "labelColorDescription"));
        }

        // ---- rules ----

        [Fact]
        public void BinderNew_RefusesAnExistingFolderName()
        {
            WriteCabinet("Cabinet1", "書類");
            string location = NewFolder("loc", @"既存/a.txt");
            var f = new V4_FormDF_Migration_DF("DF-NEW", "");
            SetText(f, "textBoxFolder", location);
            SetText(f, "textBoxName", "既存");
            SetField(f, "sSectionNameSelected", "Cabinet1");
            Click(f, "buttonDo");

            // The existing folder is refused: no binder settings are written into it and no
            // cabinet slot is used.
            Assert.False(f.bStatus);
            Assert.Equal("・　すでに同じ名前のフォルダがあります。", Text(f, "labelMessage"));
            Assert.False(Directory.Exists(Path.Combine(location, "既存", ".dfconf")));
            Assert.Equal("", Cabinet("Cabinet1", "BinderName1"));
        }

        [Fact]
        public void BinderMakeDF_RefusesFolderThatIsAlreadyABinder_AndASecondBinderOfTheSameName()
        {
            WriteCabinet("Cabinet1", "書類");
            string folder = NewFolder("twice", "a.txt");
            MakeBinder(folder, "一回目");

            var again = new V4_FormDF_Migration_DF("DF-MAKEDF", "");
            SetText(again, "textBoxFolder", folder);
            SetText(again, "textBoxName", "二回目");
            SetField(again, "sSectionNameSelected", "Cabinet1");
            Click(again, "buttonDo");
            Assert.False(again.bStatus);
            // A folder that is already a binder is refused before anything is written.
            Assert.Equal("・　このフォルダはすでに「バインダー」です。", Text(again, "labelMessage"));

            var sameName = new V4_FormDF_Migration_DF("DF-MAKEDF", "");
            SetText(sameName, "textBoxFolder", NewFolder("other", "b.txt"));
            SetText(sameName, "textBoxName", "一回目");
            SetField(sameName, "sSectionNameSelected", "Cabinet1");
            Click(sameName, "buttonDo");
            Assert.False(sameName.bStatus);
            Assert.Equal("・\u3000すでに同じ名前の「バインダー」が登録されています。", Text(sameName, "labelMessage"));
            // Neither refused attempt takes the second slot.
            Assert.Equal("", Cabinet("Cabinet1", "BinderName2"));
        }

        [Fact]
        public void BinderMakeDF_CancelledTransferOptions_LeaveTheFolderAsItIs()
        {
            WriteCabinet("Cabinet1", "書類");
            string folder = NewFolder("keep", "a.txt");
            var f = new V4_FormDF_Migration_DF("DF-MAKEDF", "");
            SetText(f, "textBoxFolder", folder);
            SetText(f, "textBoxName", "取消");
            SetField(f, "sSectionNameSelected", "Cabinet1");
            // Backing out of the transfer options is expected to leave the folder untouched and
            // unregistered.
            using (var script = new DialogScript().Then<V3_FormDF_TransferToRule_Option>(o => Click(o, "buttonBack")))
            {
                Click(f, "buttonDo");
                Assert.Empty(script.Errors);
            }

            Assert.False(f.bStatus);
            Assert.False(Directory.Exists(Path.Combine(folder, ".dfconf")));
            Assert.False(Directory.Exists(Path.Combine(folder, ".DFCSVFolder")));
            Assert.Equal("", Cabinet("Cabinet1", "BinderName1"));
        }

        [Fact]
        public void BinderNew_NeedsACabinet()
        {
            string location = NewFolder("nocab");
            var f = new V4_FormDF_Migration_DF("DF-NEW", "");
            SetText(f, "textBoxFolder", location);
            SetText(f, "textBoxName", "新規");
            // No cabinet has been set, so the dialog is expected to stop before creating the
            // binder folder.
            Click(f, "buttonDo");

            Assert.False(f.bStatus);
            Assert.Equal("・　登録する「キャビネット」を選択してください。", Text(f, "labelMessage"));
            Assert.False(Directory.Exists(Path.Combine(location, "新規")));
        }

        [Fact]
        public void CabinetNew_RefusesADuplicateOrEmptyName()
        {
            WriteCabinet("Cabinet1", "書類");
            var dup = new V5_FormDF_CabinetNew();
            SetText(dup, "textBoxName", "書類");
            Click(dup, "buttonOK");
            // bCloseCheck stays false when the name matches an existing cabinet.
            Assert.False(dup.bCloseCheck);
            Assert.Equal("・　すでに同じ名前の「キャビネット」が登録されています。", Text(dup, "labelMessage"));

            var empty = new V5_FormDF_CabinetNew();
            Click(empty, "buttonOK");
            // An empty name is also refused.
            Assert.False(empty.bCloseCheck);

            var rename = new V5_FormDF_CabinetNew("Cabinet-Edit", "書類", "");
            // Keeping the cabinet's own name while editing is not a duplicate, and the form
            // reports it as the new name.
            Click(rename, "buttonOK");
            Assert.True(rename.bCloseCheck);
            Assert.Equal("書類", rename.sCabinetNameNew);
        }

        /// <summary>設定・編集ツール: every enabled button is clicked; each window it opens is closed by a timer.</summary>
        [Fact]
        public void ToolsWindow_EachEnabledButtonOpensItsWindowWithoutAnException()
        {
            WriteCabinet("Cabinet1", "書類");
            MakeBinder(NewFolder("書類バインダー", "a.txt"), "書類バインダー");
            var errors = new List<string>();
            // Exceptions thrown in UI handlers during a modal loop are raised through
            // Application.ThreadException, so they are collected here instead of being lost.
            System.Threading.ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception.GetType().Name + ": " + e.Exception.Message);
            Application.ThreadException += onError;
            using (var tools = new V4_FormDF_Start_Tools_Combined())
            {
                // The window is shown because PerformClick only clicks a button that can be
                // selected, which needs a visible and enabled form.
                tools.Show();
                var buttons = new List<Button>();
                // A stack walk over the nested controls finds buttons inside panels too; the back
                // button is left out, and so is any hidden or disabled one.
                var pending = new Stack<Control>(new Control[] { tools });
                while (pending.Count > 0)
                {
                    foreach (Control c in pending.Pop().Controls)
                    {
                        pending.Push(c);
                        if (c is Button && c != Field(tools, "buttonBack") && c.Visible && c.Enabled) buttons.Add((Button)c);
                    }
                }
                var before = new HashSet<Form>();
                // Forms already open before the clicks are never closed or counted.
                foreach (Form f in Application.OpenForms) before.Add(f);
                var opened = new List<string>();
                var timer = new Timer { Interval = 100 };
                // Every 100 ms each newly visible form is recorded once and closed, which returns
                // its ShowDialog so the next button can be tried.
                timer.Tick += (s, e) =>
                {
                    var open = new List<Form>();
                    // HashSet.Add returns false for a form already seen, so each form is recorded
                    // only the first time it is found.
                    foreach (Form f in Application.OpenForms) if (f.Visible && before.Add(f)) open.Add(f);
                    foreach (Form f in open) { opened.Add(f.GetType().Name); f.Close(); }
                };
                timer.Start();
                try
                {
                    foreach (Button b in buttons)
                    {
                        int n = opened.Count;
                        // A button whose click opens no new form is reported, except those whose
                        // names end in "Management".
                        try { b.PerformClick(); }
                        catch (Exception ex) { errors.Add(b.Name + ": " + (ex.InnerException ?? ex).Message); }
                        // The ...Management buttons only bring their panel to the front.
                        if (opened.Count == n && !b.Name.EndsWith("Management")) errors.Add(b.Name + ": no window");
                    }
                }
                finally { timer.Stop(); timer.Dispose(); Application.ThreadException -= onError; }
                // After all the clicks the tools window must still be open, with both expected
                // windows among those opened.
                Assert.True(tools.Visible);
                Assert.Contains("V4_FormDF_Migration_DF", opened);
                Assert.Contains("V2_FormDF_KeywordSet_GroupEdit", opened);
            }
            Assert.Empty(errors);
        }
    }
}
