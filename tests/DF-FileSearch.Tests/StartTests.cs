using System;
using System.Collections.Generic;
using System.Data.SQLite;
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
    /// The start (issue 2): each button of the start window, and each mode of Program.Main,
    /// opens its window. A timer closes the window that opened and records its type. The two Outlook
    /// modes (issue 14) do their work on the binder's DFData.db and close their window themselves.
    /// </summary>
    public class StartTests : IDisposable
    {
        private readonly string root;

        public StartTests()
        {
            root = Path.Combine(Path.GetTempPath(), "dfst_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            Environment.SetEnvironmentVariable("DF_APPDATA", root);
        }

        public void Dispose()
        {
            try { Directory.Delete(root, true); } catch { }
        }

        /// <summary>Runs action; closes each new visible form as it appears and returns their types.</summary>
        private static List<Type> Opened(Action action)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var opened = new List<Type>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && !before.Contains(x)).ToArray())
                {
                    before.Add(f);
                    opened.Add(f.GetType());
                    f.Close();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return opened;
        }

        [Theory]
        [InlineData("buttonOrganizerFile", typeof(V4_FormDF_FileSearch3))]
        [InlineData("buttonOrganizerImage", typeof(V5_FormDF_ImageSearch3))]
        [InlineData("buttonOrganizerScan", typeof(FormDF_ScanStation))]
        [InlineData("buttonOrganizerFax", typeof(FormDF_ScanStation))]
        [InlineData("buttonOrganizerMail", typeof(V4_FormDF_FileSearch3))]
        [InlineData("buttonConvertFolderToRule", typeof(V4_FormDF_Migration_DF))]
        [InlineData("buttonSearchFile", typeof(V4_FormDF_FileSearch3))]
        [InlineData("buttonSearchImage", typeof(V5_FormDF_ImageSearch3))]
        [InlineData("buttonTools", typeof(V4_FormDF_Start_Tools_Combined))]
        [InlineData("buttonWakaba", typeof(V5_FormDF_StartInitialSetup))]
        [InlineData("buttonOldFile", typeof(V4_FormDF_FileSearch3))]
        public void StartWindowButton_OpensItsWindow(string button, Type expected)
        {
            using (var start = new V4_FormDF_Start_Cabinet2())
            {
                start.Show();
                var b = (Button)typeof(V4_FormDF_Start_Cabinet2).GetField(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(start);
                List<Type> opened = Opened(() => b.PerformClick());
                Assert.Equal(expected, opened.First());
                Assert.True(start.Visible);
            }
        }

        [Fact]
        public void StartWindowClose_ClosesIt()
        {
            var start = new V4_FormDF_Start_Cabinet2();
            start.Show();
            var b = (Button)typeof(V4_FormDF_Start_Cabinet2).GetField("buttonClose", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(start);
            b.PerformClick();
            Assert.True(start.IsDisposed);
        }

        [Theory]
        [InlineData(new string[0], typeof(V4_FormDF_Start_Cabinet2))]
        [InlineData(new[] { "IMAGE" }, typeof(V4_FormDF_FileSearch3))]
        [InlineData(new[] { "FILE" }, typeof(V4_FormDF_FileSearch3))]
        [InlineData(new[] { "FILESTORE", "@file" }, typeof(V4_FormDF_MigrationDirect2))]
        [InlineData(new[] { "MS-OFFICE", "@file" }, typeof(V4_FormDF_MigrationDirect2))]
        [InlineData(new[] { "MS-OUTLOOK", "@file" }, typeof(V4_FormDF_MigrationDirect2))]
        [InlineData(new[] { "OFFICE-SAVEAS", "@file", "@dir" }, typeof(FormDF_FileCopyChange))]
        [InlineData(new[] { "@dir", "@file" }, typeof(V4_FormDF_FileSearch3))]
        public void ProgramMode_OpensItsWindow(string[] args, Type expected)
        {
            string file = Path.Combine(root, "doc.txt");
            File.WriteAllText(file, "x");
            string[] arg = args.Select(a => a == "@file" ? file : a == "@dir" ? root : a).ToArray();
            MethodInfo main = typeof(V4_FormDF_Start_Cabinet2).Assembly.GetType("DF_FileSearch.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            List<Type> opened = Opened(() => main.Invoke(null, new object[] { arg }));
            Assert.Equal(expected, opened.First());
        }

        private static void RunMain(params string[] arg)
        {
            MethodInfo main = typeof(V4_FormDF_Start_Cabinet2).Assembly.GetType("DF_FileSearch.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Opened(() => main.Invoke(null, new object[] { arg }));   // a window that stays open is closed
        }

        /// <summary>
        /// Binder BinderA (folder 2024) with report.txt stored into it in FILESTORE mode, key input
        /// 見積 and keyword A社, driven as MigrationTests drives the storing window; returns the stored file.
        /// </summary>
        private string StoreWithKeyword()
        {
            string binder = Path.Combine(root, "BinderA"), folder = Path.Combine(binder, "2024"), source = Path.Combine(root, "report.txt");
            Directory.CreateDirectory(Path.Combine(binder, ".dfconf"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(source, "x");
            DFDataFile dataFile = new DFDataFile();
            dataFile.DF_Update_DFConfFile(binder, "BinderA", "");
            new V2_ReadWriteCabinet().ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "キャビネット1");
            dataFile.Add_NewBinderToCabinet("Cabinet1", "BinderA", binder, "", "ColorRed");
            new ReadIni_TopFolder().ReadWriteInitFile(binder, 41, "WRITE", "$DATA1$,$OPT1$");

            var f = new V4_FormDF_MigrationDirect2("FILESTORE", source);
            Action<Form, string> click = (x, b) => Call(x, "DF_Button_Clicked", Get<Button>(x, b), EventArgs.Empty);
            f.Show();
            click(f, "buttonBinderSelection");
            TreeView cabinets = Get<TreeView>(f, "treeViewCabinetBinder");
            Call(f, "DF_NodeSelected_CabinetBinder", cabinets, new TreeNodeMouseClickEventArgs(cabinets.Nodes[0].Nodes[0].Nodes[0], MouseButtons.Left, 1, cabinets.Width - 2, cabinets.Height - 2));
            TreeView folders = Get<TreeView>(f, "treeView");
            TreeNode node2024 = folders.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "2024");
            Call(f, "TreeView_NodeMouseClicked", folders, new TreeNodeMouseClickEventArgs(node2024, MouseButtons.Left, 1, folders.Width - 2, folders.Height - 2));
            click(f, "buttonNext1");
            Get<ComboBox>(f, "comboBoxKeyInput").Text = "見積";
            Get<string[]>(f, "sKWEntry")[0] = "取引先";
            Get<string[]>(f, "sKWEntry")[1] = "A社";
            Get<string[]>(f, "sKWSet")[0] = "会社名";
            click(f, "buttonNext2");
            click(f, "buttonNext3");
            click(f, "buttonNext4");
            // the confirmation is accepted, the closing message closed
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible && answered.Add(x)).ToArray())
                {
                    d.BeginInvoke(new Action(() => { if (d is FormDF_Message) click(d, "buttonOK"); else d.Close(); }));
                }
            };
            timer.Start();
            try { click(f, "buttonFileSave"); }
            finally { timer.Stop(); timer.Dispose(); f.Close(); }
            return Directory.GetFiles(folder).Single();
        }

        /// <summary>KWS1 and Explanation of the file's DFData.db row, or null when it has none.</summary>
        private static string[] Row(string file)
        {
            using (var cn = new SQLiteConnection("Data Source=" + Path.Combine(Path.GetDirectoryName(file), ".DFCSVFolder", "DFData.db")))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "SELECT KWS1, Explanation FROM FileInfo WHERE FileName=@FileName";
                cmd.Parameters.AddWithValue("@FileName", Path.GetFileName(file));
                using (var dr = cmd.ExecuteReader())
                {
                    return dr.Read() ? new[] { dr.GetValue(0).ToString(), dr.GetValue(1).ToString() } : null;
                }
            }
        }

        [Fact]
        public void OutlookSQLiteCopyMode_AddsARowForTheNewName_WithTheKeywordAndExplanation()
        {
            string stored = StoreWithKeyword();
            string copy = Path.Combine(Path.GetDirectoryName(stored), "転送-report.txt");
            RunMain("MS-OUTLOOK-SQLiteCopy", stored, copy, "Outlookから転送");
            Assert.Equal(new[] { "A社", "Outlookから転送" }, Row(copy));
            Assert.Equal("A社", Row(stored)[0]);
        }

        [Fact]
        public void OutlookSQLiteDeleteMode_RemovesTheNewNamesRow()
        {
            string stored = StoreWithKeyword();
            string copy = Path.Combine(Path.GetDirectoryName(stored), "転送-report.txt");
            RunMain("MS-OUTLOOK-SQLiteCopy", stored, copy, "Outlookから転送");
            Assert.NotNull(Row(copy));
            RunMain("MS-OUTLOOK-SQLiteDelete", copy);
            Assert.Null(Row(copy));
            Assert.NotNull(Row(stored));
        }

        [Theory]
        [InlineData("BACKUP")]
        [InlineData("RULE")]
        public void ProgramMode_WithNothingToOpen_Returns(string mode)
        {
            MethodInfo main = typeof(V4_FormDF_Start_Cabinet2).Assembly.GetType("DF_FileSearch.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Assert.Empty(Opened(() => main.Invoke(null, new object[] { new[] { mode } })));
        }
    }
}
