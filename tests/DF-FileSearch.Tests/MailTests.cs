/*
 * Exercises the mail features against a fresh temporary folder tree for each test. The constructor
 * points DF_APPDATA and DF_OUTLOOK_FOLDER at that tree, so mailing lists, settings and sent mail
 * land there, and Dispose removes it. Forms are driven through the FormAccess reflection helpers,
 * which call their private event handlers directly. Answering handles the modal dialogs an action
 * opens by polling the open forms from a WinForms timer. SMTP sends go to SmtpSink, an in-process
 * listener on loopback port 25 that records each DATA block, while OUTLOOK sends are checked
 * through the Sent subfolders; the xUnit collection keeps these tests from running in parallel
 * with others that share the process-wide DF_APPDATA variable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DF_FileSearch;
using Xunit;
using static DF_FileSearch.Tests.FormAccess;

namespace DF_FileSearch.Tests
{
    /// <summary>
    /// Mail: the allowed mailing lists kept by V2_FormDF_MailingList_Editor, sending the
    /// file window's selected files through V2_FormDF_MailServerSelection and
    /// V2_FormDF_MailSetupSMTP (to a sink on 127.0.0.1:25) or V2_FormDF_MailSetup (to the Outlook
    /// stand-in in DF_OUTLOOK_FOLDER), and reading Outlook contacts.
    /// </summary>
    [Collection("DF_APPDATA")]
    public class MailTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance, since xUnit builds a new instance for each test; it holds the
        /// appdata, BinderA and outlook folders.
        /// </summary>
        private readonly string root;
        private readonly string binder;
        private readonly string outlook;

        public MailTests()
        {
            // The "N" format gives 32 hex digits without hyphens, so no two test instances share a
            // folder name.
            root = Path.Combine(Path.GetTempPath(), "dfmail_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "appdata"));
            // This must be set before any form or reader object is built; the mailing-list test
            // expects its file under appdata\GarnoDor.
            Environment.SetEnvironmentVariable("DF_APPDATA", Path.Combine(root, "appdata"));
            binder = Path.Combine(root, "BinderA");
            Directory.CreateDirectory(binder);
            outlook = Path.Combine(root, "outlook");
            Directory.CreateDirectory(outlook);
            Environment.SetEnvironmentVariable("DF_OUTLOOK_FOLDER", outlook);
        }

        /// <summary>
        /// Only DF_OUTLOOK_FOLDER is cleared; DF_APPDATA stays set until the next test's
        /// constructor overwrites it. Any failure to delete the tree is ignored, so cleanup never
        /// fails a test.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DF_OUTLOOK_FOLDER", null);
            try { Directory.Delete(root, true); } catch { }
        }

        // ---------------------------------------------------------------- helpers

        private static void Click(Form f, string button)
        {
            // Passes the button field as the sender of the form's shared click handler, as a real
            // click would.
            Call(f, "DF_Button_Clicked", Get<Button>(f, button), EventArgs.Empty);
        }

        /// <summary>
        /// The cast inside cannot fail, because Answering only calls an answer on a form whose
        /// exact type equals the paired key.
        /// </summary>
        private static KeyValuePair<Type, Action<Form>> On<T>(Action<T> answer) where T : Form
        {
            return new KeyValuePair<Type, Action<Form>>(typeof(T), f => answer((T)f));
        }

        /// <summary>
        /// Runs act; each modal dialog it opens is answered in turn by the next answer whose type
        /// it has. Every answer has to be used.
        /// </summary>
        private static void Answering(Action act, params KeyValuePair<Type, Action<Form>>[] answers)
        {
            var queue = new Queue<KeyValuePair<Type, Action<Form>>>(answers);
            // Forms open before act, such as the window under test, are excluded, so only dialogs
            // that act opens are answered.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var done = new HashSet<Form>();
            // After 30 seconds every new visible form is closed on each tick, which ends any
            // ShowDialog in act so the test returns and the assertion below reports the unused
            // answers.
            DateTime deadline = DateTime.Now.AddSeconds(30);
            // A WinForms timer ticks on the UI message loop, which keeps pumping while act is
            // blocked inside a modal ShowDialog, so ticks still arrive.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count, so a dialog that is built but not yet shown is picked
                // up on a later tick.
                Form[] open = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible).ToArray();
                if (DateTime.Now > deadline)
                {
                    foreach (Form f in open) f.Close();
                    return;
                }
                if (queue.Count == 0) return;
                // Only the head of the queue is tried, so answers are used strictly in order; a
                // dialog of another type stays unanswered until the deadline.
                var head = queue.Peek();
                // Matching uses the exact runtime type, not assignability; done stops a form that
                // stays open across ticks from being answered twice.
                Form form = open.FirstOrDefault(f => f.GetType() == head.Key && !done.Contains(f));
                if (form != null)
                {
                    done.Add(form);
                    queue.Dequeue();
                    // Posting the answer lets the tick handler return first, so an answer that
                    // opens a further modal dialog does not block later ticks.
                    form.BeginInvoke(new Action(() => head.Value(form)));
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // The timer is stopped and disposed even if act throws.
                timer.Stop();
                timer.Dispose();
            }
            // This runs only after act returns; any answer left in the queue fails the test.
            Assert.Empty(queue);
        }

        /// <summary>
        /// Used for both list and address entries; for a new list the second value is stored as the
        /// list's Description, as the first test checks.
        /// </summary>
        private static Action<V2_FormDF_MailingList_Entry> Enter(string name, string address)
        {
            return f =>
            {
                SetText(f, "textBoxName", name);
                SetText(f, "textBoxMailAddress", address);
                Click(f, "buttonOK");
            };
        }

        private static string List(string section, string key)
        {
            // Reads one key of one section of the mailing-list store through the "Read" verb.
            return new V2_ReadWriteMailingList().ReadWriteMailingList_Table("Read", section, key, "");
        }

        /// <summary>
        /// Writes list 1 directly with a single address, so sends to it pass the allowed-list check
        /// without the editor, while any other address raises the warning dialog.
        /// </summary>
        private static void AllowAddress(string address)
        {
            var rw = new V2_ReadWriteMailingList();
            rw.ReadWriteMailingList_Table("Write", "MailingListAllowed1", "Name", "取引先");
            rw.ReadWriteMailingList_Table("Write", "MailingListAllowed1", "Color", "Active");
            rw.ReadWriteMailingList_Table("Write", "MailingListAllowed1", "MailingAddress1", address);
            rw.ReadWriteMailingList_Table("Write", "MailingListAllowed1", "MailingName1", "山田");
        }

        /// <summary>
        /// Writes the file and adds its FileInfo row to the binder's .DFCSVFolder\DFData.db,
        /// creating the database on the first call only. FolderName holds the full binder path.
        /// </summary>
        private string AddFile(string name, string text)
        {
            string path = Path.Combine(binder, name);
            File.WriteAllText(path, text);
            string db = Path.Combine(binder, ".DFCSVFolder", "DFData.db");
            if (!File.Exists(db))
            {
                new DFDataFile().DF_SQLDataFile_CreateDB(db);
            }
            // Both using blocks dispose, so the connection is closed before the window reads the
            // database.
            using (var cn = new System.Data.SQLite.SQLiteConnection("Data Source=" + db))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "INSERT INTO FileInfo (FolderName, FileName, Color) VALUES (@d, @f, 'DFColor1')";
                cmd.Parameters.AddWithValue("@d", binder);
                cmd.Parameters.AddWithValue("@f", name);
                cmd.ExecuteNonQuery();
            }
            return path;
        }

        /// <summary>
        /// Registers BinderA under Cabinet1 with its folder path, so the file window's cabinet tree
        /// has a BinderA node.
        /// </summary>
        private void AddCabinetWithBinder()
        {
            var rw = new V2_ReadWriteCabinet();
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "キャビネット1");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderName1", "BinderA");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderURL1", binder);
        }

        /// <summary>
        /// Searches depth first in pre-order; the first node whose text matches wins, and null
        /// means none.
        /// </summary>
        private static TreeNode FindNode(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Text == text) return n;
                TreeNode found = FindNode(n.Nodes, text);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Opens the file window (as the start window's file search does), shows BinderA, selects
        /// a.txt and b.txt and chooses 「添付ファイルとして送信」 in the list's menu, answering the
        /// dialogs with answers.
        /// </summary>
        private void SendTwoFilesFromFileWindow(params KeyValuePair<Type, Action<Form>>[] answers)
        {
            SendTwoFilesFrom(() => new V4_FormDF_FileSearch3("FILE", "", "FILE", ""), answers);
        }

        private void SendTwoFilesFrom(Func<V4_FormDF_FileSearch3> window, params KeyValuePair<Type, Action<Form>>[] answers)
        {
            // Setup runs before window() is called.
            AddCabinetWithBinder();
            AddFile("a.txt", "alpha");
            AddFile("b.txt", "bravo");
            using (var fs = window())
            {
                fs.Show();
                var tree = Get<TreeView>(fs, "treeViewCabinetBinder");
                TreeNode binderNode = FindNode(tree.Nodes, "BinderA");
                Assert.NotNull(binderNode);
                // Calls the tree's node handler directly with a left click on binderNode; the
                // assertions below show that this fills listView with the binder's files.
                Call(fs, "DF_NodeSelected_CabinetBinder", tree, new TreeNodeMouseClickEventArgs(binderNode, MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
                var lv = Get<ListView>(fs, "listView");
                foreach (ListViewItem item in lv.Items)
                {
                    // Rows with fewer than seven subitems are never selected, and column 1 holds
                    // the file name. Every other row is deselected, so exactly the two files end
                    // up selected.
                    item.Selected = item.SubItems.Count > 6 && (item.SubItems[1].Text == "a.txt" || item.SubItems[1].Text == "b.txt");
                }
                Assert.Equal(2, lv.SelectedItems.Count);
                // The click handler runs with the selection in place before the menu-opening
                // handler builds the items, which must exist before the send item is clicked.
                Call(fs, "DF_ListView2_MouseClick", lv, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                var menu = Get<ContextMenuStrip>(fs, "DFContextMenuStrip");
                Call(fs, "DF_ListView_OpenContextMenu", menu, new CancelEventArgs());
                Assert.Contains(menu.Items.Cast<ToolStripItem>(), i => i.Text == "添付ファイルとして送信");
                // A fresh menu item with the same text is passed rather than the menu's own item.
                Answering(() => Call(fs, "DF_ContextMenu_ItemClicked", menu, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("添付ファイルとして送信"))), answers);
            }
        }

        /// <summary>
        /// For "SMTP" the checkbox is ticked through its click handler before Next; any other
        /// value, such as "OUTLOOK", leaves it untouched.
        /// </summary>
        private static Action<V2_FormDF_MailServerSelection> Choose(string server)
        {
            return f =>
            {
                if (server == "SMTP")
                {
                    Call(f, "DF_CheckBox_Clicked", Get<CheckBox>(f, "checkBoxSMTP"), EventArgs.Empty);
                }
                Click(f, "buttonNext");
            };
        }

        /// <summary>
        /// The address and its confirmation are separate arguments so that tests can make them
        /// differ. Subject and body are fixed; the OUTLOOK test checks the subject.
        /// </summary>
        private static void Compose(Form f, string to, string confirm)
        {
            SetText(f, "textBoxTo", to);
            SetText(f, "textBoxToConfirm", confirm);
            SetText(f, "textBoxSubject", "見積書");
            SetText(f, "textBoxBody", "よろしくお願いします。");
            Click(f, "buttonSend");
        }

        /// <summary>A minimal SMTP server on 127.0.0.1:25 that keeps each message's DATA.</summary>
        private sealed class SmtpSink : IDisposable
        {
            /// <summary>
            /// Start throws a SocketException if port 25 on loopback is already in use.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 25);
            public readonly List<string> Messages = new List<string>();

            public SmtpSink()
            {
                listener.Start();
                // A background thread does not keep the test process alive.
                new Thread(Run) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Serves one connection at a time, each to completion. When Stop makes AcceptTcpClient
            /// throw, the exception is caught and the loop ends.
            /// </summary>
            private void Run()
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            Serve(client.GetStream());
                        }
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// Greets with 220 and answers 250 to every command except DATA and QUIT, without
            /// checking any of them. The session ends on QUIT or when the client closes the stream.
            /// </summary>
            private void Serve(NetworkStream stream)
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                writer.WriteLine("220 localhost sink");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Uppercasing makes lower-case commands match too.
                    string command = line.ToUpperInvariant();
                    if (command.StartsWith("DATA"))
                    {
                        writer.WriteLine("354 end with .");
                        var data = new StringBuilder();
                        // Collects lines up to a lone "." and joins them with CRLF; dot-stuffed
                        // lines are kept exactly as received.
                        while ((line = reader.ReadLine()) != null && line != ".")
                        {
                            data.Append(line).Append("\r\n");
                        }
                        lock (Messages) Messages.Add(data.ToString());
                        writer.WriteLine("250 queued");
                    }
                    else if (command.StartsWith("QUIT"))
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else
                    {
                        writer.WriteLine("250 ok");
                    }
                }
            }

            public void Dispose()
            {
                // Stopping the listener ends Run's accept loop.
                listener.Stop();
            }
        }

        /// <summary>
        /// Attachments are expected base64-encoded from UTF-8; for example, "alpha" becomes
        /// "YWxwaGE=".
        /// </summary>
        private static string B64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// Each send leaves one subfolder under Sent. If there is no Sent folder, nothing was sent
        /// and the result is an empty array.
        /// </summary>
        private string[] SentByOutlook()
        {
            string sent = Path.Combine(outlook, "Sent");
            return Directory.Exists(sent) ? Directory.GetDirectories(sent) : new string[0];
        }

        // ---------------------------------------------------------------- jobs

        [Fact]
        public void MailingList_AddEditDelete_IsKeptInTheMailingListFile()
        {
            using (var editor = new V2_FormDF_MailingList_Editor("ATTACHMENT"))
            {
                editor.Show();
                // Creating a list opens the entry dialog, which receives the list name and
                // description.
                Answering(() => Click(editor, "buttonNewList"), On(Enter("取引先", "社外の送信先")));

                var tree = Get<TreeView>(editor, "treeViewListName");
                // The new list is the first child of the first root node.
                TreeNode listNode = tree.Nodes[0].Nodes[0];
                Call(editor, "DF_TreeViewListName_NodeSelected", tree, new TreeNodeMouseClickEventArgs(listNode, MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
                Answering(() => Click(editor, "buttonNewAddress"), On(Enter("山田", "yamada@example.com")));
                Answering(() => Click(editor, "buttonNewAddress"), On(Enter("佐藤", "sato@example.com")));

                var lv = Get<ListView>(editor, "listView");
                var menu = Get<ContextMenuStrip>(editor, "DFContextMenuStrip");
                // The menu is opened first so that its items exist before they are looked up.
                Call(editor, "DF_ListView_OpenContextMenue", menu, new CancelEventArgs());
                ToolStripItem edit = menu.Items.Cast<ToolStripItem>().First(i => i.Text == "編集");
                ToolStripItem delete = menu.Items.Cast<ToolStripItem>().First(i => i.Text == "削除");

                // Subitem 2 holds the address.
                lv.Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text == "yamada@example.com").Selected = true;
                Answering(() => Call(editor, "DF_ListView_ContextMenueClicked", menu, new ToolStripItemClickedEventArgs(edit)),
                    On(Enter("山田太郎", "taro@example.com")));

                // Clearing the selection leaves only the second address selected for the delete.
                lv.SelectedItems.Clear();
                lv.Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text == "sato@example.com").Selected = true;
                Answering(() => Call(editor, "DF_ListView_ContextMenueClicked", menu, new ToolStripItemClickedEventArgs(delete)),
                    On<V2_FormDF_MailingList_DeleteWarning>(f => Click(f, "buttonDelete")));

                // The mailing list is written only on update; bEndCheck then reports that the
                // editor finished.
                Click(editor, "buttonUpdate");
                Assert.True(editor.bEndCheck);
            }

            Assert.Equal("取引先", List("MailingListAllowed1", "Name"));
            Assert.Equal("Active", List("MailingListAllowed1", "Color"));
            Assert.Equal("社外の送信先", List("MailingListAllowed1", "Description"));
            Assert.Equal("taro@example.com", List("MailingListAllowed1", "MailingAddress1"));
            Assert.Equal("山田太郎", List("MailingListAllowed1", "MailingName1"));
            // The deleted second entry leaves MailingAddress2 empty.
            Assert.Equal("", List("MailingListAllowed1", "MailingAddress2"));
            Assert.True(File.Exists(Path.Combine(root, "appdata", "GarnoDor", "JALNERO-MailingListAllowed.ini")));
        }

        [Fact]
        public void FileWindow_SendsTwoSelectedFilesOverSmtp()
        {
            AllowAddress("yamada@example.com");
            var ini = new ReadIni();
            // Settings 61 and 62 are written with the "UPDATE" verb before sending; the SMTP form
            // shows setting 61 as its server.
            ini.ReadInitFile(61, "UPDATE", "127.0.0.1");
            ini.ReadInitFile(62, "UPDATE", "me@example.com");

            using (var sink = new SmtpSink())
            {
                SendTwoFilesFromFileWindow(
                    On(Choose("SMTP")),
                    On<V2_FormDF_MailSetupSMTP>(f =>
                    {
                        Assert.Equal("127.0.0.1", Get<TextBox>(f, "textBoxServer").Text);
                        Compose(f, "yamada@example.com", "yamada@example.com");
                    }));

                // Exactly one DATA block must have arrived, holding both files.
                string message = Assert.Single(sink.Messages);
                Assert.Contains("yamada@example.com", message);
                Assert.Contains("a.txt", message);
                Assert.Contains("b.txt", message);
                Assert.Contains(B64("alpha"), message);
                Assert.Contains(B64("bravo"), message);
            }
            // Setting 62 still holds the same value after the send.
            Assert.Equal("me@example.com", new ReadIni().ReadInitFile(62));
        }

        [Fact]
        public void SendMailWindow_SendsTwoSelectedFilesOverSmtp()
        {
            AllowAddress("yamada@example.com");
            var ini = new ReadIni();
            ini.ReadInitFile(61, "UPDATE", "127.0.0.1");
            ini.ReadInitFile(62, "UPDATE", "me@example.com");

            using (var sink = new SmtpSink())
            {
                // 「添付ファイルの送信」 as the start window opens it.
                SendTwoFilesFrom(() => new V4_FormDF_FileSearch3("MAIL", "", "SEND-MAIL", ""),
                    On(Choose("SMTP")),
                    On<V2_FormDF_MailSetupSMTP>(f => Compose(f, "yamada@example.com", "yamada@example.com")));

                string message = Assert.Single(sink.Messages);
                Assert.Contains(B64("alpha"), message);
                Assert.Contains(B64("bravo"), message);
            }
        }

        [Fact]
        public void FileWindow_SendsTwoSelectedFilesThroughOutlook()
        {
            AllowAddress("yamada@example.com");

            SendTwoFilesFromFileWindow(
                On(Choose("OUTLOOK")),
                On<V2_FormDF_MailSetup>(f => Compose(f, "yamada@example.com", "yamada@example.com")));

            // The sent folder holds a copy of each attachment plus mail.txt with the headers.
            string mail = Assert.Single(SentByOutlook());
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(mail, "a.txt")));
            Assert.Equal("bravo", File.ReadAllText(Path.Combine(mail, "b.txt")));
            string text = File.ReadAllText(Path.Combine(mail, "mail.txt"));
            Assert.Contains("To: yamada@example.com", text);
            Assert.Contains("Subject: 見積書", text);
        }

        [Fact]
        public void OutlookContacts_AreReadThroughTheStandIn()
        {
            // Tab-separated fields: first name, last name, email, phone, address. The second row
            // leaves the first name, phone and address empty.
            File.WriteAllLines(Path.Combine(outlook, "contacts.txt"), new[]
            {
                "太郎\t山田\tyamada@example.com\t03-1234-5678\t東京都千代田区",
                "\t佐藤\tsato@example.com\t\t",
            }, Encoding.UTF8);

            // Call reaches the method by name whether or not it is public.
            var contacts = (List<DFContact>)Call(new DFDataFile(), "GetContactsFromFolder", "Default");

            Assert.Equal(2, contacts.Count);
            Assert.Equal("太郎", contacts[0].FirstName);
            Assert.Equal("山田", contacts[0].LastName);
            Assert.Equal("yamada@example.com", contacts[0].EmailAddress);
            Assert.Equal("03-1234-5678", contacts[0].Phone);
            Assert.Equal("東京都千代田区", contacts[0].Address);
            Assert.Equal("sato@example.com", contacts[1].EmailAddress);
        }

        // ---------------------------------------------------------------- rules

        [Fact]
        public void AddressOutsideTheAllowedLists_IsWarnedAndStopping_SendsNothing()
        {
            AllowAddress("yamada@example.com");
            string warned = null;
            string message = null;

            SendTwoFilesFromFileWindow(
                On(Choose("OUTLOOK")),
                On<V2_FormDF_MailSetup>(f =>
                {
                    // Two addresses separated by "; ", of which only the first is in the allowed
                    // list.
                    Compose(f, "yamada@example.com; stranger@example.org", "yamada@example.com; stranger@example.org");
                    // Read after Compose returns: the warning was answered during the send, so the
                    // label already holds the stop message.
                    message = Get<Label>(f, "labelMessage").Text;
                    Click(f, "buttonBack");
                }),
                On<V2_FormDF_MailSend_Warning>(f =>
                {
                    warned = Get<TextBox>(f, "textBoxMailingAddress").Text;
                    Call(f, "DF_ButtonClicked", Get<Button>(f, "buttonStop"), EventArgs.Empty);
                }));

            // Trim allows surrounding whitespace in the warning's address box.
            Assert.Equal("stranger@example.org", warned.Trim());
            Assert.Equal("・　送信を中止しました。", message);
            Assert.Empty(SentByOutlook());
        }

        [Fact]
        public void AddressOutsideTheAllowedLists_IsSentWhenConfirmed()
        {
            string mailSetupMessage = null;
            File.WriteAllText(Path.Combine(binder, "a.txt"), "alpha");
            // Built directly with mode "OUTLOOK", one row of file name, folder and "", a count of
            // 1 and false. Here the confirmation stays empty, whereas the retype test passes true
            // and gets a mismatch message.
            using (var setup = new V2_FormDF_MailSetup("OUTLOOK", new[,] { { "a.txt", binder, "" } }, 1, false, ""))
            {
                setup.Show();
                Answering(() => Compose(setup, "stranger@example.org", ""),
                    On<V2_FormDF_MailSend_Warning>(f => Call(f, "DF_ButtonClicked", Get<Button>(f, "buttonSend"), EventArgs.Empty)));
                mailSetupMessage = Get<Label>(setup, "labelMessage").Text;
                // bResetFileList turns true once the mail has gone.
                Assert.True(setup.bResetFileList);
            }
            Assert.Equal("", mailSetupMessage);
            Assert.Single(SentByOutlook());
        }

        [Fact]
        public void RetypedAddressThatDiffers_IsNotSent()
        {
            AllowAddress("yamada@example.com");
            using (var setup = new V2_FormDF_MailSetup("OUTLOOK", new[,] { { "a.txt", binder, "" } }, 1, true, ""))
            {
                setup.Show();
                // The confirmation drops the last character, so the two addresses differ.
                Compose(setup, "yamada@example.com", "yamada@example.co");
                Assert.Equal("・　宛先の再入力が一致しません。", Get<Label>(setup, "labelMessage").Text);
                Assert.False(setup.bResetFileList);
                // The attachment count is unchanged after the refused send.
                Assert.Equal(1, setup.iAttachmentFileNum);
            }
            Assert.Empty(SentByOutlook());
        }

        [Fact]
        public void MailingListEntry_WithoutAddressIsRefused()
        {
            // "Address-Add" mode with an empty name and address; only the name is filled in, so OK
            // is refused, bStatus stays false and the form stays visible.
            using (var entry = new V2_FormDF_MailingList_Entry("Address-Add", "", ""))
            {
                entry.Show();
                SetText(entry, "textBoxName", "山田");
                Click(entry, "buttonOK");
                Assert.False(entry.bStatus);
                Assert.True(entry.Visible);
            }
        }
    }
}
