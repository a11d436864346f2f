/*
 * Checks that each start-window button and each command-line mode of Program.Main brings up the
 * expected form. Each check runs its action inside Opened, whose WinForms timer ticks only while
 * the action pumps messages, such as during a modal dialog or a message loop. On each tick it
 * closes every newly visible form and records its type, and that closing is what lets the action
 * return. Each test instance points DF_APPDATA at its own fresh temp folder, which Dispose
 * removes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DF_FileSearch;
using Xunit;

namespace DF_FileSearch.Tests
{
    /// <summary>
    /// The start: each button of the start window, and each mode of Program.Main,
    /// opens its window. A timer closes the window that opened and records its type. The two Outlook
    /// modes close their window themselves (MigrationTests runs them).
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Per-instance temp folder, used as DF_APPDATA and for the files handed to Program.Main;
        /// the GUID suffix keeps instances apart.
        /// </summary>
        private readonly string root;

        public StartTests()
        {
            root = Path.Combine(Path.GetTempPath(), "dfst_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            Environment.SetEnvironmentVariable("DF_APPDATA", root);
        }

        public void Dispose()
        {
            // Cleanup errors are swallowed so that a file still held open cannot fail the test.
            try { Directory.Delete(root, true); } catch { }
        }

        /// <summary>Runs action; closes each new visible form as it appears and returns their types.</summary>
        private static List<Type> Opened(Action action)
        {
            // Forms already open, such as the start window in the button tests, go into before, so
            // the tick never closes or records them.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var opened = new List<Type>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && !before.Contains(x)).ToArray())
                {
                    // Adding the form to before stops a later tick from recording it again if it
                    // is still listed while closing.
                    before.Add(f);
                    opened.Add(f.GetType());
                    f.Close();
                }
            };
            // This is a WinForms timer, so its ticks run on this thread and only while action runs
            // a message loop; an action that shows nothing modal returns before any tick.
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
                // The button is a private field read by reflection; a wrong name makes GetField
                // return null and the line throws before any click.
                var b = (Button)typeof(V4_FormDF_Start_Cabinet2).GetField(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(start);
                List<Type> opened = Opened(() => b.PerformClick());
                // opened.First() throws when nothing opened, which fails the case; only the first
                // window opened is compared.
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
            // Closing a form shown with Show rather than ShowDialog disposes it, so IsDisposed
            // shows that the button closed the window.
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
            // The tokens are replaced by real paths: { "OFFICE-SAVEAS", "@file", "@dir" } becomes
            // the mode, the path of doc.txt, then root.
            string[] arg = args.Select(a => a == "@file" ? file : a == "@dir" ? root : a).ToArray();
            MethodInfo main = typeof(V4_FormDF_Start_Cabinet2).Assembly.GetType("DF_FileSearch.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // The array is wrapped in object[] so that Invoke passes it as Main's single string[]
            // parameter, not as the argument list.
            List<Type> opened = Opened(() => main.Invoke(null, new object[] { arg }));
            Assert.Equal(expected, opened.First());
        }

        [Theory]
        [InlineData("BACKUP")]
        [InlineData("RULE")]
        public void ProgramMode_WithNothingToOpen_Returns(string mode)
        {
            MethodInfo main = typeof(V4_FormDF_Start_Cabinet2).Assembly.GetType("DF_FileSearch.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // If either mode showed a window, the tick would close and record it, and the list
            // would not be empty.
            Assert.Empty(Opened(() => main.Invoke(null, new object[] { new[] { mode } })));
        }
    }
}
