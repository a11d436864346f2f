/*
 * Drives the scan station, the image viewer and the print size dialog through their private
 * handlers, then checks the files, database rows, previews and print jobs they produce. The
 * constructor builds one temp tree per test (scanner source, scan output, binder1, appdata) and
 * points DF_APPDATA and DF_SCAN_SOURCE at it. The DF_APPDATA collection stops xUnit from running
 * these tests in parallel with other tests in that collection, because those variables are
 * process-wide. A scan is a click on buttonScanStart followed by a message fed into the station's
 * message filter. AnswerModals answers modal dialogs: its timer finds each newly shown modal form
 * and posts a callback to it.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DF_FileSearch;
using iTextSharp.text.pdf;
using Xunit;
using static DF_FileSearch.Tests.FormAccess;

namespace DF_FileSearch.Tests
{
    /// <summary>
    /// The scan station (pages from the scanner stand-in's folder DF_SCAN_SOURCE, shown,
    /// reordered, made into a PDF, stored into a binder and listed in the file window, a page's
    /// print preview), the image viewer (rotation stored in the binder's
    /// DFData.db, slides) and the print size dialog (its preview, its print on the default printer).
    /// </summary>
    [Collection("DF_APPDATA")]
    public class ViewerScanTests : IDisposable
    {
        private readonly string root;
        /// <summary>
        /// Folder whose pictures the station takes in as scanned pages; DF_SCAN_SOURCE points here.
        /// </summary>
        private readonly string source;
        /// <summary>
        /// Folder the station writes its pages into as 000.jpg, 001.jpg and so on; the constructor
        /// does not create it.
        /// </summary>
        private readonly string scan;
        /// <summary>
        /// Binder folder; its .DFCSVFolder\DFData.db holds the file rows the tests read back.
        /// </summary>
        private readonly string binder;

        public ViewerScanTests()
        {
            root = Path.Combine(Path.GetTempPath(), "dfviewer_" + Guid.NewGuid().ToString("N"));
            source = Path.Combine(root, "scanner");
            scan = Path.Combine(root, "scan");
            binder = Path.Combine(root, "binder1");
            Directory.CreateDirectory(source);
            Directory.CreateDirectory(binder);
            Directory.CreateDirectory(Path.Combine(root, "appdata"));
            Environment.SetEnvironmentVariable("DF_APPDATA", Path.Combine(root, "appdata"));
            Environment.SetEnvironmentVariable("DF_SCAN_SOURCE", source);
        }

        public void Dispose()
        {
            // DF_SCAN_SOURCE is cleared so that a later test sees no scanner folder unless its own
            // constructor sets one; deletion errors are swallowed so cleanup cannot fail a test.
            Environment.SetEnvironmentVariable("DF_SCAN_SOURCE", null);
            try { Directory.Delete(root, true); } catch { }
        }

        // ---- helpers ----

        /// <summary>Calls the form's click handler as the named button does.</summary>
        private static void Click(Form f, string button)
        {
            // One shared handler serves the form's buttons, so the button object passed as sender
            // selects the action.
            Call(f, "DF_Button_Clicked", Field(f, button), EventArgs.Empty);
        }

        private static void ClickNode(Form f, string handler, TreeView tree, TreeNode node)
        {
            // The node is put straight into the click arguments; the point near the tree's
            // lower-right corner is only the reported mouse position.
            Call(f, handler, tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
        }

        /// <summary>
        /// Runs act; each modal form it opens is handed (posted) to answer once. Returns the
        /// forms answered, in order.
        /// </summary>
        private static List<Form> AnswerModals(Action act, Action<Form> answer)
        {
            var answered = new List<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Non-modal and hidden forms are skipped, and the answered list keeps a dialog
                    // that is still open on a later tick from being answered twice.
                    if (!d.Modal || !d.Visible || answered.Contains(d)) continue;
                    answered.Add(d);
                    // BeginInvoke posts answer to the dialog's own message loop, so it runs after
                    // this tick returns; dialogs that answer opens are found by later ticks, which
                    // keep firing inside the nested modal loops.
                    d.BeginInvoke(new Action(() => answer(d)));
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return answered;
        }

        /// <summary>Cabinet1 holding binder1 (a binder as the start window registers it).</summary>
        private void MakeBinder()
        {
            // The .dfconf folder must exist before the binder's conf file is written into it.
            Directory.CreateDirectory(Path.Combine(binder, ".dfconf"));
            DFDataFile dataFile = new DFDataFile();
            dataFile.DF_Update_DFConfFile(binder, "binder1", "スキャン文書");
            // Cabinet1 is written to the cabinet table before binder1 is added to it; the tests
            // then reach binder1 in the cabinet trees as Nodes[0].Nodes[0].Nodes[0].
            new V2_ReadWriteCabinet().ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "キャビネット1");
            dataFile.Add_NewBinderToCabinet("Cabinet1", "binder1", binder, "スキャン文書", "ColorRed");
        }

        /// <summary>Scans the pages in the scanner stand-in's folder into the station.</summary>
        private static void Scan(FormDF_ScanStation f)
        {
            Click(f, "buttonScanStart");
            // Passing this message through the station's own filter completes the scan, as the
            // scanner's transfer notice does; ScanTwoPages checks that the filter returns true for
            // it.
            Message m = Message.Create(f.Handle, 0x000F, IntPtr.Zero, IntPtr.Zero);
            ((IMessageFilter)f).PreFilterMessage(ref m);
        }

        /// <summary>
        /// 「バインダー」に整理: the storing wizard opens modal with the pages; binder1 and its top
        /// folder are picked, the steps run through with the tag given, and 保存 is pressed; the
        /// closing message is closed. Returns the modal forms shown, in order.
        /// </summary>
        private static List<Form> StoreIntoBinder(FormDF_ScanStation f, string tag)
        {
            return AnswerModals(() => Click(f, "buttonScanSave"), d =>
            {
                var w = d as V4_FormDF_MigrationDirect2;
                // Any other modal, such as the closing message after saving, is closed without an
                // answer.
                if (w == null) { d.Close(); return; }
                Click(w, "buttonBinderSelection");
                TreeView cabinets = Get<TreeView>(w, "treeViewCabinetBinder");
                // This is binder1 in the cabinet tree, as MakeBinder registered it.
                ClickNode(w, "DF_NodeSelected_CabinetBinder", cabinets, cabinets.Nodes[0].Nodes[0].Nodes[0]);
                TreeView folders = Get<TreeView>(w, "treeView");
                // The binder's top folder is the first root node of the folder tree.
                ClickNode(w, "TreeView_NodeMouseClicked", folders, folders.Nodes[0]);
                Click(w, "buttonNext1");
                Click(w, "buttonNext2");
                Click(w, "buttonNext3");
                // The tag is typed at the step that buttonNext3 reaches, and it later appears in
                // the stored file's database row.
                Get<TextBox>(w, "textBoxTag").Text = tag;
                Click(w, "buttonNext4");
                // buttonFileSave stores the pages; the closing message it shows is found by a
                // later tick and closed by the branch above.
                Click(w, "buttonFileSave");
            });
        }

        /// <summary>
        /// Solid-colour JPEG; the tests tell pages apart by their width and colour.
        /// </summary>
        private static void MakeJpeg(string path, int w, int h, Color c)
        {
            using (Bitmap b = new Bitmap(w, h))
            {
                using (Graphics g = Graphics.FromImage(b)) { g.Clear(c); }
                b.Save(path, ImageFormat.Jpeg);
            }
        }

        private static Image Shown(V5_FormDF_ImageViewer v)
        {
            // The picture currently shown; its width and height reveal whether a rotation is
            // applied.
            return ((PictureBox)Field(v, "pictureBox")).Image;
        }

        private void Register(string fileName)
        {
            string db = Path.Combine(binder, ".DFCSVFolder", "DFData.db");
            Type t = typeof(FormDF_ScanStation).Assembly.GetType("DF_FileSearch.DFDataFile");
            // DFDataFile is created by reflection with non-public constructors allowed, then
            // creates the database at the binder's .DFCSVFolder path.
            object dataFile = Activator.CreateInstance(t, true);
            t.GetMethod("DF_SQLDataFile_CreateDB", new[] { typeof(string) }).Invoke(dataFile, new object[] { db });
            using (var cn = new SQLiteConnection("Data Source=" + db))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                // Only FolderName and FileName are filled, which gives the viewer a row for the
                // photo's rotation; Rotation reads it back by FileName.
                cmd.CommandText = "INSERT INTO FileInfo (FolderName, FileName) VALUES (@d, @f)";
                cmd.Parameters.AddWithValue("@d", binder);
                cmd.Parameters.AddWithValue("@f", fileName);
                cmd.ExecuteNonQuery();
            }
        }

        private string Rotation(string fileName)
        {
            string db = Path.Combine(binder, ".DFCSVFolder", "DFData.db");
            using (var cn = new SQLiteConnection("Data Source=" + db))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "SELECT Rotation FROM FileInfo WHERE FileName=@f";
                cmd.Parameters.AddWithValue("@f", fileName);
                // ExecuteScalar returns null when no row matches, and ToString then throws; a NULL
                // column comes back as DBNull, whose ToString is empty.
                return cmd.ExecuteScalar().ToString();
            }
        }

        /// <summary>Width of the drawn (non-white) area on the first preview page.</summary>
        private static int PreviewDrawnWidth(PrintDocument doc)
        {
            PreviewPrintController pc = new PreviewPrintController();
            doc.PrintController = pc;
            // Printing through a PreviewPrintController renders the pages into images instead of
            // sending them to a printer.
            doc.Print();
            using (Bitmap page = new Bitmap(pc.GetPreviewPageInfo()[0].Image))
            {
                int minX = int.MaxValue, maxX = -1;
                // Every fourth row and every column are scanned, and only strongly red pixels
                // count, which tolerates JPEG colour noise. For example, red from x=60 to x=259
                // gives 259 - 60 + 1 = 200. With no red pixel the result is negative, which fails
                // the caller's width check.
                for (int y = 0; y < page.Height; y += 4)
                {
                    for (int x = 0; x < page.Width; x++)
                    {
                        Color c = page.GetPixel(x, y);
                        if (c.A > 0 && c.R > 150 && c.G < 100 && c.B < 100)
                        {
                            minX = Math.Min(minX, x);
                            maxX = Math.Max(maxX, x);
                        }
                    }
                }
                return maxX - minX + 1;
            }
        }

        /// <summary>Jobs the CUPS server lists, pending and completed.</summary>
        private static int PrintJobs()
        {
            // lpstat -W all -o lists pending and completed jobs one per line; it must be on PATH,
            // and comparing counts before and after an action gives the jobs that action added.
            using (var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
            }
        }

        // ---- jobs ----

        [Fact]
        public void ScanTwoPages_Reorder_MakePdf_PagesInNewOrder()
        {
            MakeJpeg(Path.Combine(source, "a.jpg"), 300, 400, Color.Red);
            // The two pages differ in width (300 and 200), so their order in the PDF can be read
            // back from the embedded image widths.
            MakeJpeg(Path.Combine(source, "b.jpg"), 200, 400, Color.Blue);
            FormDF_ScanStation f = new FormDF_ScanStation(scan, "dummy");
            try
            {
                Click(f, "buttonScanStart");
                // The scanner announces the transfer through the form's message filter.
                Message m = Message.Create(f.Handle, 0x000F, IntPtr.Zero, IntPtr.Zero);
                Assert.True(((IMessageFilter)f).PreFilterMessage(ref m));

                // Each picture in the source folder became one page, renamed by its position.
                Assert.Equal(2, f.iFileSelectedNum);
                Assert.True(File.Exists(Path.Combine(scan, "000.jpg")));
                Assert.True(File.Exists(Path.Combine(scan, "001.jpg")));
                Assert.Equal(2, (int)Field(f, "iPictureDisplayed"));
                PictureBox[] boxes = (PictureBox[])Field(f, "pbCurrent");
                Assert.NotNull(boxes[0].Image);
                Assert.NotNull(boxes[1].Image);
                Assert.True(f.Enabled);
                // The station set a positive paper size with the height above the width.
                Assert.True(f.dPaperSizeX > 0 && f.dPaperSizeY > f.dPaperSizeX);

                // Drag the second page in front of the first.
                PictureBox second = boxes[1];
                // MouseDown, a move of the box to (5, 35) and MouseUp act as a drag; afterwards
                // the order table maps position 0 to page 1 and position 1 to page 0.
                Call(f, "DF_PictureBox_MouseDown", second, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                second.Location = new Point(5, 35);
                Call(f, "DF_PictureBox_MouseUp", second, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(1, f.iImageListIndexTM[0]);
                Assert.Equal(0, f.iImageListIndexTM[1]);

                // Make the PDF as 名前を付けて保存 does after its file dialog.
                string pdf = Path.Combine(root, "scan.pdf");
                // The call takes the station's page lists, paper size, rotation settings and order
                // table directly, so the PDF follows iImageListIndexTM.
                new V4_FormDF_MigrationDirect2().DF_ScanStation_CreatePDF("WINDOWS", f.sImageListAll, f.iFileSelectedNum,
                    f.sImageListRotation, pdf, "", f.dPaperSizeX, f.dPaperSizeY,
                    (string)Field(f, "sRotation"), (string)Field(f, "sRotation180"), (string)Field(f, "sDFScanFolder"),
                    f.iImageListIndexTM, f.bImageListSelectedTM);

                PdfReader reader = new PdfReader(pdf);
                Assert.Equal(2, reader.NumberOfPages);
                int[] widths = new int[2];
                for (int p = 1; p <= 2; p++)
                {
                    PdfDictionary xobjects = reader.GetPageN(p).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
                    // Each page's image XObject gives its /Width; the expected { 200, 300 } means
                    // b.jpg came first, then a.jpg.
                    foreach (PdfName key in xobjects.Keys)
                    {
                        PdfStream image = (PdfStream)PdfReader.GetPdfObject(xobjects.Get(key));
                        widths[p - 1] = image.GetAsNumber(PdfName.Width).IntValue;
                    }
                }
                Assert.Equal(new[] { 200, 300 }, widths);
            }
            finally
            {
                // The station is a message filter and is removed from the application's filters
                // before disposal, so later messages no longer reach this form.
                Application.RemoveMessageFilter(f);
                f.Dispose();
            }
        }

        [Fact]
        public void ScanStation_StorePdfIntoBinder_FileWindowListsIt()
        {
            MakeBinder();
            MakeJpeg(Path.Combine(source, "a.jpg"), 300, 400, Color.Red);
            MakeJpeg(Path.Combine(source, "b.jpg"), 200, 400, Color.Blue);
            FormDF_ScanStation f = new FormDF_ScanStation(scan, "dummy");
            try
            {
                f.Show();
                Scan(f);
                Assert.Equal(2, f.iFileSelectedNum);

                // 「バインダー」に整理: the storing wizard opens modal with the pages; the binder
                // and its top folder are picked, the steps run through, and 保存 is pressed.
                List<Form> shown = StoreIntoBinder(f, "請求書");
                Assert.IsType<V4_FormDF_MigrationDirect2>(shown[0]);
                // The closing message must be among the modal forms shown.
                Assert.Contains(shown, d => d is FormDF_MessageFinish);

                string stored = Path.Combine(binder, "ScannedFile.pdf");
                Assert.True(File.Exists(stored));
                Assert.Equal(2, new PdfReader(stored).NumberOfPages);
                DFDataFile row = new DFDataFile();
                // ReadRecord fills sSQLiteDataList from the stored file's row; the test expects
                // the wizard's tag at index 38.
                Assert.True(row.DF_SQLDataFile_ReadRecord(stored));
                Assert.Equal("請求書", row.sSQLiteDataList[38]);

                // The file window, as the start window opens it, lists it when the binder is clicked.
                var window = new V4_FormDF_FileSearch3("FILE", "", "FILE", "");
                try
                {
                    window.Show();
                    TreeView tree = Get<TreeView>(window, "treeViewCabinetBinder");
                    ClickNode(window, "DF_NodeSelected_CabinetBinder", tree, tree.Nodes[0].Nodes[0].Nodes[0]);
                    // Rows whose third column is Folder or Binder are dropped, and the rest keep
                    // only their second column, the name, so only files are compared.
                    string[] rows = Get<ListView>(window, "listView").Items.Cast<ListViewItem>()
                        .Where(i => i.SubItems.Count > 2 && i.SubItems[2].Text != "Folder" && i.SubItems[2].Text != "Binder")
                        .Select(i => i.SubItems[1].Text).ToArray();
                    Assert.Equal(new[] { "ScannedFile.pdf" }, rows);
                }
                finally { window.Dispose(); }
            }
            finally
            {
                Application.RemoveMessageFilter(f);
                f.Dispose();
            }
        }

        [Fact]
        public void ScanStation_PrintPreviewOfAPage_ShowsThatPage()
        {
            MakeJpeg(Path.Combine(source, "a.jpg"), 300, 400, Color.Red);
            MakeJpeg(Path.Combine(source, "b.jpg"), 200, 400, Color.Blue);
            FormDF_ScanStation f = new FormDF_ScanStation(scan, "dummy");
            try
            {
                f.Show();
                Scan(f);

                // Right-click the second page, then 印刷 in its menu: the print dialog (OK), then the preview.
                PictureBox page = ((PictureBox[])Field(f, "pbCurrent"))[1];
                Call(f, "DF_PictureBox_MouseClick", page, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                ContextMenuStrip menu = Get<ContextMenuStrip>(f, "DFContextMenuStrip");
                Call(f, "DF_PictureBox_OpenContextMenu", menu, new System.ComponentModel.CancelEventArgs());
                ToolStripItem print = menu.Items.Cast<ToolStripItem>().First(i => i.Text == "印刷");

                int blue = 0, red = 0;
                List<Form> shown = AnswerModals(() => Call(f, "DF_ContextMenu_ItemClicked", menu, new ToolStripItemClickedEventArgs(print)), d =>
                {
                    var preview = d as PrintPreviewDialog;
                    // Any other modal, here the print dialog, is confirmed through its
                    // AcceptButton.
                    if (preview == null) { ((Button)d.AcceptButton).PerformClick(); return; }
                    PreviewPrintController pc = new PreviewPrintController();
                    // The preview's document is printed again into a PreviewPrintController so
                    // that its first page can be sampled as a bitmap.
                    preview.Document.PrintController = pc;
                    preview.Document.Print();
                    using (Bitmap sheet = new Bitmap(pc.GetPreviewPageInfo()[0].Image))
                    {
                        for (int y = 0; y < sheet.Height; y += 4)
                            for (int x = 0; x < sheet.Width; x += 4)
                            {
                                Color c = sheet.GetPixel(x, y);
                                // Pixels are sampled every fourth step in both directions; blue
                                // counts the chosen second page, and red counts the first page,
                                // which must not appear.
                                if (c.B > 150 && c.R < 100 && c.G < 100) blue++;
                                if (c.R > 150 && c.G < 100 && c.B < 100) red++;
                            }
                    }
                    preview.Close();
                });
                Assert.Contains(shown, d => d is PrintPreviewDialog);
                Assert.True(blue > 100, "the page is not in the preview");
                // blue and red are set inside the callback while AnswerModals runs, so they hold
                // their final values here.
                Assert.Equal(0, red);
            }
            finally
            {
                Application.RemoveMessageFilter(f);
                f.Dispose();
            }
        }

        [Fact]
        public void FaxStation_ReceivedFaxFolderChosen_PagesListed_StoredIntoBinder()
        {
            MakeBinder();
            string fax = Path.Combine(root, "fax");
            Directory.CreateDirectory(fax);
            MakeJpeg(Path.Combine(fax, "fax1.jpg"), 300, 400, Color.Red);
            MakeJpeg(Path.Combine(fax, "fax2.jpg"), 200, 400, Color.Blue);
            // Stores the fax folder in the settings so that the station's folder dialog proposes
            // it.
            new ReadIni().ReadInitFile(203, "UPDATE", fax);
            // 「受信ファックスの整理」 as the start window opens it.
            FormDF_ScanStation f = new FormDF_ScanStation("FAX");
            try
            {
                f.Show();
                // In FAX mode the scan controls are hidden.
                Assert.False(Get<GroupBox>(f, "groupBoxScan").Visible);
                // フォルダ参照: the folder dialog proposes the received-fax folder; OK.
                List<Form> asked = AnswerModals(() => Click(f, "buttonNewFolder"), d =>
                {
                    // The folder dialog is confirmed through its button captioned OK; without such
                    // a button, ok is null and the click throws.
                    Button ok = d.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                    ok.PerformClick();
                });
                // Only this one modal appears; the pages are taken from the chosen folder without
                // a scan.
                Assert.Single(asked);
                Assert.Equal(fax, Get<Label>(f, "labelScanFolder").Text);
                Assert.Equal(2, f.iFileSelectedNum);
                Assert.Equal(2, (int)Field(f, "iPictureDisplayed"));

                List<Form> shown = StoreIntoBinder(f, "");
                // The wizard opens with its fax title, and the PDF is stored as FaxedFile.pdf.
                Assert.Equal("「バインダー」でファックスの整理", shown[0].Text);
                string stored = Path.Combine(binder, "FaxedFile.pdf");
                Assert.True(File.Exists(stored));
                Assert.Equal(2, new PdfReader(stored).NumberOfPages);
                Assert.True(new DFDataFile().DF_SQLDataFile_ReadRecord(stored));
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void Viewer_RotatePhoto_IsStoredAndShownAgain()
        {
            string photo = Path.Combine(binder, "photo.jpg");
            MakeJpeg(photo, 300, 200, Color.Green);
            // The photo needs a FileInfo row in which the viewer can store its rotation.
            Register("photo.jpg");

            V5_FormDF_ImageViewer v = new V5_FormDF_ImageViewer(photo, "", "SCREEN", "IMAGE", binder);
            Assert.Equal(300, Shown(v).Width);
            Click(v, "buttonRotateR");
            // Rotating right writes R90 into the photo's row.
            Assert.Equal("R90", Rotation("photo.jpg"));
            v.Dispose();

            // The second viewer, opened with the longer constructor, reads R90 back and shows the
            // 300 x 200 photo as 200 x 300.
            V5_FormDF_ImageViewer v2 = new V5_FormDF_ImageViewer(photo, "", "SCREEN", "IMAGE", binder, "Cabinet", "DFColor1", "", "");
            Assert.Equal(200, Shown(v2).Width);
            Assert.Equal(300, Shown(v2).Height);
            Click(v2, "buttonRotateNone");
            // buttonRotateNone clears the stored rotation to an empty value and shows the photo
            // unrotated again.
            Assert.Equal("", Rotation("photo.jpg"));
            Assert.Equal(300, Shown(v2).Width);
            v2.Dispose();
        }

        [Fact]
        public void PrintSizeAdjust_PreviewFollowsSize()
        {
            string photo = Path.Combine(binder, "photo.jpg");
            MakeJpeg(photo, 400, 300, Color.Red);
            FormDF_Print_SizeAdjust p = new FormDF_Print_SizeAdjust(photo, new PageSettings());
            // NONE means the picture loaded; an unreadable picture gives CANCEL, as
            // PrintSizeAdjust_UnreadablePicture_IsCancelled checks.
            Assert.Equal("NONE", p.sCancel);
            PrintDocument doc = (PrintDocument)Field(p, "DFPrintDocument");

            int full = PreviewDrawnWidth(doc);
            ((NumericUpDown)Field(p, "numericUpDownSize")).Value = 50;
            // After the size is set to 50, the red area must be half as wide within 3 pixels; a
            // full width of 201 gives 201 / 2 = 100, so 97 to 103 passes.
            int half = PreviewDrawnWidth(doc);

            Assert.True(full > 100);
            Assert.InRange(half, full / 2 - 3, full / 2 + 3);
            p.Dispose();
        }

        [Fact]
        public void ScanStation_EnlargedPrint_PrintsOnTheDefaultPrinter()
        {
            MakeJpeg(Path.Combine(source, "a.jpg"), 300, 400, Color.Red);
            FormDF_ScanStation f = new FormDF_ScanStation(scan, "dummy");
            try
            {
                f.Show();
                Scan(f);
                PictureBox page = ((PictureBox[])Field(f, "pbCurrent"))[0];
                Call(f, "DF_PictureBox_MouseClick", page, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                ContextMenuStrip menu = Get<ContextMenuStrip>(f, "DFContextMenuStrip");
                Call(f, "DF_PictureBox_OpenContextMenu", menu, new System.ComponentModel.CancelEventArgs());
                ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => i.Text == "印刷 　（拡大／印刷位置調整）");
                // Jobs are counted first, so the check below needs exactly one new job whatever
                // the queue already held.
                int jobs = PrintJobs();

                // The size dialog draws its preview as on screen; 印刷, the print dialog (OK), then 完了.
                List<Form> shown = AnswerModals(() => Call(f, "DF_ContextMenu_ItemClicked", menu, new ToolStripItemClickedEventArgs(item)), d =>
                {
                    var adjust = d as FormDF_Print_SizeAdjust;
                    if (adjust == null) { ((Button)d.AcceptButton).PerformClick(); return; }
                    // Refreshing the preview control makes it draw its preview as it would on
                    // screen before anything is printed.
                    Get<PrintPreviewControl>(adjust, "printPreviewControl").Refresh();
                    // buttonPrint opens the print dialog modally inside this callback, and a later
                    // tick confirms it through the branch above; buttonBack then closes the size
                    // dialog.
                    Click(adjust, "buttonPrint");
                    Click(adjust, "buttonBack");
                });
                Assert.IsType<FormDF_Print_SizeAdjust>(shown[0]);
                // The two modals are the size dialog and the print dialog.
                Assert.Equal(2, shown.Count);
                Assert.Equal(jobs + 1, PrintJobs());
            }
            finally
            {
                Application.RemoveMessageFilter(f);
                f.Dispose();
            }
        }

        // ---- rules and error paths ----

        [Fact]
        public void ScanStation_StoreAsJpeg_StoresOnlyTheCheckedPages()
        {
            MakeBinder();
            MakeJpeg(Path.Combine(source, "a.jpg"), 300, 400, Color.Red);
            MakeJpeg(Path.Combine(source, "b.jpg"), 200, 400, Color.Blue);
            FormDF_ScanStation f = new FormDF_ScanStation(scan, "dummy");
            try
            {
                f.Show();
                Scan(f);
                CheckBox jpg = Get<CheckBox>(f, "checkBoxSaveJPG");
                jpg.Checked = true;
                // Setting Checked does not raise the Click handlers, so each handler is called by
                // hand after the change.
                Call(f, "DF_CheckBox_Clicked", jpg, EventArgs.Empty);
                CheckBox first = ((CheckBox[])Field(f, "cb"))[0];
                first.Checked = false;
                // Unchecking the first box deselects a.jpg, the page 300 pixels wide.
                Call(f, "DF_CheckBoxLabel_Clicked", first, EventArgs.Empty);

                StoreIntoBinder(f, "");

                string[] stored = Directory.GetFiles(binder, "*.jpg");
                // Only the second page, 200 pixels wide, is stored, as a JPEG with its own record,
                // and no PDF is made.
                Assert.Single(stored);
                using (Bitmap b = new Bitmap(stored[0]))
                {
                    Assert.Equal(200, b.Width);
                }
                Assert.True(new DFDataFile().DF_SQLDataFile_ReadRecord(stored[0]));
                Assert.Empty(Directory.GetFiles(binder, "*.pdf"));
            }
            finally
            {
                Application.RemoveMessageFilter(f);
                f.Dispose();
            }
        }

        [Fact]
        public void Scan_WithoutScannerSource_AddsNothingAndGivesTheFormBack()
        {
            // With no scanner folder set, buttonScanStart finds no pages to take in.
            Environment.SetEnvironmentVariable("DF_SCAN_SOURCE", null);
            FormDF_ScanStation f = new FormDF_ScanStation(scan, "dummy");
            try
            {
                Click(f, "buttonScanStart");
                Assert.True(f.Enabled);
                Assert.Equal(0, f.iFileSelectedNum);
                Assert.Empty(Directory.GetFiles(scan, "*.jpg"));
                // The button does not switch to its next-page caption.
                Assert.NotEqual("次のページをスキャン", ((Button)Field(f, "buttonScanStart")).Text);
            }
            finally
            {
                Application.RemoveMessageFilter(f);
                f.Dispose();
            }
        }

        [Fact]
        public void Viewer_Slides_ShowOriginalsOfThumbnails_AndNextWraps()
        {
            MakeJpeg(Path.Combine(binder, "a.jpg"), 300, 200, Color.Red);
            MakeJpeg(Path.Combine(binder, "b.jpg"), 120, 200, Color.Blue);
            string thumbs = Path.Combine(binder, ".DFThumbnail");
            // Thumbnail paths in the binder's .DFThumbnail folder, named
            // <name>-DFThumbnail-<ext>.bmp; these files are never created, yet the viewer shows
            // the originals a.jpg and b.jpg.
            string[] list = { thumbs + "\\a-DFThumbnail-jpg.bmp", thumbs + "\\b-DFThumbnail-jpg.bmp" };

            // Starting at index 1 shows b.jpg (120 wide) as 2 / 2; buttonNext from the last slide
            // wraps to a.jpg as 1 / 2.
            V5_FormDF_ImageViewer v = new V5_FormDF_ImageViewer(list, new int[] { 0, 1 }, 2, "SLIDE", binder, 1);
            Assert.Equal(120, Shown(v).Width);
            Assert.Equal("2 / 2", ((Label)Field(v, "labelPage")).Text);
            Click(v, "buttonNext");
            Assert.Equal(300, Shown(v).Width);
            Assert.Equal("1 / 2", ((Label)Field(v, "labelPage")).Text);
            v.Dispose();
        }

        [Fact]
        public void PrintSizeAdjust_UnreadablePicture_IsCancelled()
        {
            string bad = Path.Combine(binder, "broken.jpg");
            File.WriteAllText(bad, "not a picture");
            FormDF_Print_SizeAdjust p = new FormDF_Print_SizeAdjust(bad, new PageSettings());
            Assert.Equal("CANCEL", p.sCancel);
            p.Dispose();
        }

        [Fact]
        public void PictUtil_SavesPalettedTopDownDib_AsJpeg()
        {
            // 1-bit DIB, 16 x 16, top-down (negative height), palette black / white:
            // the first 8 rows white, the last 8 black. Rows are 4 bytes.
            IntPtr dib = Marshal.AllocHGlobal(40 + 8 + 16 * 4);
            // BITMAPINFOHEADER fields: size 40 at offset 0, width 16 at 4, height -16 at 8
            // (negative means the first row in memory is the top row), 1 plane at 12 and 1 bit per
            // pixel at 14; all other fields stay zero.
            byte[] header = new byte[40];
            BitConverter.GetBytes(40).CopyTo(header, 0);
            BitConverter.GetBytes(16).CopyTo(header, 4);
            BitConverter.GetBytes(-16).CopyTo(header, 8);
            BitConverter.GetBytes((short)1).CopyTo(header, 12);
            BitConverter.GetBytes((short)1).CopyTo(header, 14);
            Marshal.Copy(header, 0, dib, 40);
            // Two palette entries in blue, green, red, reserved order: index 0 is black and index
            // 1 is white.
            Marshal.Copy(new byte[] { 0, 0, 0, 0, 255, 255, 255, 0 }, 0, dib + 40, 8);
            byte[] rows = new byte[16 * 4];
            // Each row holds 16 one-bit pixels, which is 2 bytes padded to 4; setting both bytes
            // to 0xFF makes rows 0 to 7 all index 1 (white), while rows 8 to 15 stay index 0
            // (black).
            for (int y = 0; y < 8; y++) { rows[y * 4] = 0xFF; rows[y * 4 + 1] = 0xFF; }
            // The pixels follow the 40-byte header and the 8-byte palette, at offset 48.
            Marshal.Copy(rows, 0, dib + 48, rows.Length);

            string jpg = Path.Combine(root, "page.jpg");
            PictUtil.SaveDibAs(dib, jpg);

            using (FileStream fs = new FileStream(jpg, FileMode.Open, FileAccess.Read))
            using (Bitmap b = new Bitmap(fs))
            {
                Assert.Equal(ImageFormat.Jpeg.Guid, b.RawFormat.Guid);
                Assert.Equal(new Size(16, 16), b.Size);
                // Because the rows run top-down, (8, 2) lies in the white top half and (8, 13) in
                // the black bottom half; the brightness margins allow for JPEG noise.
                Assert.True(b.GetPixel(8, 2).GetBrightness() > 0.8f);
                Assert.True(b.GetPixel(8, 13).GetBrightness() < 0.2f);
            }
        }
    }
}
