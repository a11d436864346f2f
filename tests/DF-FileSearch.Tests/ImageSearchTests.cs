/*
 * Tests for the photo window, the related-photo picker and the related-photo list, each driven as
 * a user would but through private handlers and fields reached by reflection. Each test gets a
 * fresh temporary root: an appdata folder that DF_APPDATA points at, and a binder folder. Photos
 * are added with AddPhoto, which writes the JPEG, indexes it and makes its thumbnail. A window is
 * then opened and handlers are invoked with Call or fields set with Set. Results are checked
 * through the thumbnails the window shows, mapped back to photo names. Dialogs that a button click
 * brings up are answered by a Windows Forms timer started before the click, whose ticks run on the
 * UI thread while the click call is still running.
 */
using System;
using System.Collections.Generic;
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
    /// Photo windows: V5_FormDF_ImageSearch3 (browse, search, colour, tags, rotation),
    /// V5_FormDF_ImageSearch3_ImageConnect (pick related photos) and
    /// V5_FormDF_ImageSearch3_ImageConnect_List (list them).
    /// </summary>
    public class ImageSearchTests : IDisposable
    {
        /// <summary>
        /// Index in DFDataFile.sSQLiteDataList of the first of the ten related-photo slots that
        /// ReadSlots returns, so positions 27 to 36.
        /// </summary>
        private const int iSQLitePositionFileConnect0 = 27;
        /// <summary>
        /// Temporary folder owned by one test instance and deleted in Dispose.
        /// </summary>
        private readonly string root;
        /// <summary>
        /// Binder folder under root, taken by OpenBinder and by the cabinet entry that
        /// AddCabinetWithBinder writes.
        /// </summary>
        private readonly string binder;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own root, appdata
        /// folder and binder.
        /// </summary>
        public ImageSearchTests()
        {
            // The "N" format gives 32 hex digits without hyphens, so every instance gets a
            // distinct folder name.
            root = Path.Combine(Path.GetTempPath(), "dfimg_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "appdata"));
            // The variable is set for the whole process, before any form or DFDataFile of the test
            // is created.
            Environment.SetEnvironmentVariable("DF_APPDATA", Path.Combine(root, "appdata"));
            // The binder folder itself is made by the CreateDirectory below, because
            // Directory.CreateDirectory also creates every missing parent.
            binder = Path.Combine(root, "BinderA");
            // a binder folder has its settings folder
            Directory.CreateDirectory(Path.Combine(binder, ".dfconf"));
        }

        /// <summary>
        /// Called by xUnit after each test, including a failed one.
        /// </summary>
        public void Dispose()
        {
            // The open forms are copied to an array first, because closing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                f.Close();
            }
            // Any failure of the recursive delete is ignored, so cleanup never turns a passing
            // test into a failing one.
            try { Directory.Delete(root, true); } catch { }
        }

        // ---------------------------------------------------------------- helpers

        private void AddCabinetWithBinder()
        {
            // Writes a cabinet named Cabinet1 whose first binder is BinderA at the test's binder
            // path. The binder tree dialogs in these tests then show that binder as
            // tree.Nodes[0].Nodes[0].Nodes[0].
            var rw = new V2_ReadWriteCabinet();
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "Name", "キャビネット1");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderName1", "BinderA");
            rw.ReadWriteCabinet_Table("Write", "Cabinet1", "BinderURL1", binder);
        }

        /// <summary>
        /// Unlike FormAccess.FieldOf, the field is looked up only on the object's own type and not
        /// on its base classes. A field declared on a base class gives a null FieldInfo, so
        /// SetValue throws.
        /// </summary>
        private static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
        }

        private static string Norm(string path)
        {
            // A null path becomes "", and backslashes become slashes. This makes a path built with
            // either separator compare equal, for example C:\x\a.jpg and C:/x/a.jpg.
            return (path ?? "").Replace('\\', '/');
        }

        /// <summary>The thumbnails shown in the window's panel.</summary>
        private static PictureBox[] Shown(Form form)
        {
            // Only boxes with a Tag count as shown. The Tag holds the thumbnail path, which BoxOf
            // and ShownNames read.
            return Get<FlowLayoutPanel>(form, "flowLayoutPanel").Controls.OfType<PictureBox>().Where(p => p.Tag != null).ToArray();
        }

        /// <summary>The photo file names of the thumbnails shown, sorted.</summary>
        private static string[] ShownNames(Form form)
        {
            var dataFile = new DFDataFile();
            // Each thumbnail path is turned back into its photo path with "THUMBNAIL-ORIGINAL" and
            // cut to the file name. The names are sorted, so assertions don't depend on display
            // order.
            return Shown(form).Select(p => Path.GetFileName(Norm(dataFile.DF_Convert_FileName(p.Tag.ToString(), "THUMBNAIL-ORIGINAL"))))
                .OrderBy(n => n).ToArray();
        }

        private static PictureBox BoxOf(Form form, string photoName)
        {
            // Thumbnail names start with the photo's stem and "-DFThumbnail-". beach.jpg gives the
            // prefix "beach-DFThumbnail-", which beach_2023's thumbnail does not match. First
            // throws when no shown thumbnail has the prefix.
            string stem = Path.GetFileNameWithoutExtension(photoName) + "-DFThumbnail-";
            return Shown(form).First(p => Path.GetFileName(Norm(p.Tag.ToString())).StartsWith(stem));
        }

        private static void Click(Form form, PictureBox box)
        {
            // Calls the click handler directly with a single left click at (1, 1) and a wheel
            // delta of 0.
            Call(form, "DF_PictureBox_MouseClick", box, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        /// <summary>Opens the photo window on the binder, as the binder's photo view does.</summary>
        private V5_FormDF_ImageSearch3 OpenBinder()
        {
            var form = new V5_FormDF_ImageSearch3(binder, "SEARCH", binder);
            form.Show();
            return form;
        }

        /// <summary>
        /// What DF_SearchTable_Edit takes over from the search dialog ("検索詳細設定") before it
        /// starts the search.
        /// </summary>
        private static void Search(V5_FormDF_ImageSearch3 form, string type, string target, string words,
            bool dateSearch = false, int dateType = 1, int period = 1, long date1 = 0)
        {
            // Order matters: the fields are set first, then the list table is reset, then the
            // search starts. This lets one form run several searches in a row, as
            // NameSearchWithAnd_NeedsEveryWord does.
            Set(form, "bSearchStart", true);
            Set(form, "sSearchTableType", type);
            Set(form, "sSearchOption", type);
            form.sSearchTarget = target;
            // the dialog's file-name box serves the file-name target, its keyword box the others
            Set(form, target == "FileName" ? "sSearchFileNameInputRaw" : "sSearchWordInputRaw", words);
            // The colour input is always emptied here. Colour search goes through
            // DF_Start_SearchOperationColor instead, as in
            // SetColourOfSelectedPhoto_ThenSearchByColour.
            Set(form, "sSearchColorInputRaw", "");
            Set(form, "bDateSearch", dateSearch);
            Set(form, "iDateSearchType", dateType);
            Set(form, "iDateSearchTimeType", period);
            // lDate1 takes a date written as the number yyyymmdd, for example 20200101 in
            // SearchPhotosByDate.
            Set(form, "lDate1", date1);
            form.DF_Reset_ImageListTable();
            form.DF_Start_SearchOperation();
        }

        private string[] ReadSlots(string file)
        {
            var dataFile = new DFDataFile();
            // The record must be read successfully before its slots mean anything. A false return
            // fails the test here rather than giving stale slots.
            Assert.True(dataFile.DF_SQLDataFile_ReadRecord(file));
            // Returns entries 27 through 36. After sunset is connected to beach, slot 0 holds
            // sunset's path and slot 1 holds "".
            return Enumerable.Range(0, 10).Select(i => dataFile.sSQLiteDataList[iSQLitePositionFileConnect0 + i]).ToArray();
        }

        // ---------------------------------------------------------------- jobs

        [Fact]
        public void CheckSelection_TakesThePassedThumbnail()
        {
            AddPhoto(binder, "beach.jpg");
            AddPhoto(binder, "mountain.jpg");
            var form = OpenBinder();

            // the second thumbnail on the page
            PictureBox box = Get<PictureBox[]>(form, "pb")[1];
            // The box is passed in with the "SLIDESHOW" mode. The assertions below check that the
            // selection follows that box rather than some other current selection.
            Call(form, "DF_Check_Selection", box, "SLIDESHOW");

            // The expected photo is derived from the box's thumbnail Tag, the same way ShownNames
            // derives it.
            string photo = new DFDataFile().DF_Convert_FileName(box.Tag.ToString(), "THUMBNAIL-ORIGINAL");
            Assert.Equal(Norm(photo), Norm(Get<string>(form, "sSelectedImageNameFull")));
            Assert.Equal(1, Get<int>(form, "iIndexSelected"));
        }

        [Fact]
        public void BrowseABindersPhotos_AsThumbnails()
        {
            AddPhoto(binder, "beach.jpg");
            AddPhoto(binder, "mountain.jpg");

            var form = OpenBinder();

            Assert.Equal(new[] { "beach.jpg", "mountain.jpg" }, ShownNames(form));
            Assert.All(Shown(form), p => Assert.NotNull(p.Image));
            // iThumbnailNumAll counts the two indexed photos that have thumbnails.
            Assert.Equal(2, Get<int>(form, "iThumbnailNumAll"));
            // select all marks every thumbnail
            Call(form, "DF_Button_Clicked", Get<Button>(form, "buttonSelectAll"), EventArgs.Empty);
            Assert.Equal(2, form.DF_PictureBox_SelectedNum());
        }

        /// <summary>
        /// 「バインダー」の選択 of the window: in the dialog that opens, the binder node is clicked and
        /// chosen, or 戻る is pressed. Any other window that comes up meanwhile is closed and named
        /// in the answer.
        /// </summary>
        private static string[] PickBinder(V5_FormDF_ImageSearch3 form, bool clickBinder)
        {
            // Type names of unexpected windows that were closed.
            // BrowseABindersPhotos_FromTheStartWindowsSearchButton expects none.
            var others = new List<string>();
            bool answered = false;
            // A System.Windows.Forms.Timer, so Tick runs on the UI thread through the message loop
            // that keeps running while the binder dialog is open.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every visible window other than the photo window and the binder picker is closed
                // and recorded, so it cannot block the picker from being answered.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != form && !(f is V5_FormDF_CabinetBinder_Manage)).ToArray())
                {
                    others.Add(f.GetType().Name);
                    f.Close();
                }
                var pick = Application.OpenForms.OfType<V5_FormDF_CabinetBinder_Manage>().FirstOrDefault(f => f.Visible);
                // Ticks keep firing until the timer is disposed, so answered makes sure the picker
                // is answered only once.
                if (pick == null || answered) return;
                answered = true;
                // Posted, so that a window opened by the answer is met by the next tick.
                pick.BeginInvoke(new Action(() =>
                {
                    var tree = Get<TreeView>(pick, "treeViewCabinetBinder");
                    // The first binder of the first cabinet, as written by AddCabinetWithBinder.
                    // The connect dialog shows BinderA at the same path in
                    // ConnectRelatedPhotos_AndListThem.
                    TreeNode binderNode = tree.Nodes[0].Nodes[0].Nodes[0];
                    if (clickBinder)
                    {
                        // The node handler is called directly with the node and a click point
                        // inside the tree's bounds.
                        Call(pick, "DF_NodeSelected_CabinetBinder", tree, new TreeNodeMouseClickEventArgs(binderNode, MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
                    }
                    // buttonDoEdit takes the selected binder; buttonBack leaves without one, as in
                    // BinderDialogClosedWithoutABinder_ShowsNothing.
                    Call(pick, "DF_Button_Clicked", Get<Button>(pick, clickBinder ? "buttonDoEdit" : "buttonBack"), EventArgs.Empty);
                    // Closing explicitly ends the picker whichever button was pressed, which lets
                    // the click call below return.
                    pick.Close();
                }));
            };
            // The timer has to be running before the click, because the answer has to come while
            // the click call is still in progress. Disposing it afterwards stops further ticks.
            timer.Start();
            Call(form, "DF_Button_Clicked", Get<Button>(form, "buttonBinderSelect"), EventArgs.Empty);
            timer.Dispose();
            return others.ToArray();
        }

        /// <summary>
        /// 検索詳細設定 of the window: answer fills the search dialog that opens and presses its
        /// buttons.
        /// </summary>
        private static void SearchDialog(V5_FormDF_ImageSearch3 form, Action<V4_FormDF_SearchTable_Edit> answer)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible search dialog is answered; ticks that come before the dialog
                // shows do nothing.
                var dialog = Application.OpenForms.OfType<V4_FormDF_SearchTable_Edit>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // Stopped before answer runs, so the dialog is filled and its buttons pressed
                // once, even if answer takes longer than one interval.
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            // buttonSetupFile is the button that brings up the search dialog that answer fills in.
            Call(form, "DF_Button_Clicked", Get<Button>(form, "buttonSetupFile"), EventArgs.Empty);
            timer.Dispose();
        }

        private static void Press(Form dialog, string button)
        {
            Call(dialog, "DF_Button_Clicked", Get<Button>(dialog, button), EventArgs.Empty);
        }

        [Fact]
        public void BrowseABindersPhotos_FromTheStartWindowsSearchButton()
        {
            AddPhoto(binder, "beach.jpg");
            AddPhoto(binder, "mountain.jpg");
            AddCabinetWithBinder();

            // 写真の表示・検索 opens the window bare, as the start window does
            var form = new V5_FormDF_ImageSearch3("SEARCH", "", "SEARCH", "");
            form.Show();
            Assert.Empty(Shown(form));

            // only the binder dialog comes up
            Assert.Empty(PickBinder(form, true));

            // The picked tree node sets the window's binder path, and its photos are then shown in
            // the panel.
            Assert.Equal(Norm(binder), Norm(form.sBinderURL));
            Assert.Equal(new[] { "beach.jpg", "mountain.jpg" }, ShownNames(form));
            Assert.True(Get<FlowLayoutPanel>(form, "flowLayoutPanel").Visible);
        }

        [Fact]
        public void SearchPhotosByName()
        {
            AddPhoto(binder, "beach_2023.jpg");
            AddPhoto(binder, "mountain_2023.jpg");
            var form = OpenBinder();

            // "beach" matches beach_2023.jpg but not mountain_2023.jpg.
            Search(form, "AND", "FileName", "beach");

            Assert.Equal(new[] { "beach_2023.jpg" }, ShownNames(form));
        }

        [Fact]
        public void SearchDialog_FileName()
        {
            AddPhoto(binder, "red.jpg");
            AddPhoto(binder, "blue.jpg");
            var form = OpenBinder();

            SearchDialog(form, dialog =>
            {
                // A file name typed in the dialog and buttonUpdateDB pressed give the same result
                // as the Search helper with the FileName target.
                SetText(dialog, "textBoxFileName", "red");
                Press(dialog, "buttonUpdateDB");
            });

            Assert.Equal(new[] { "red.jpg" }, ShownNames(form));
        }

        [Fact]
        public void SearchDialog_ResetThenKeyword()
        {
            AddPhoto(binder, "red.jpg");
            AddPhoto(binder, "blue.jpg");
            var form = OpenBinder();
            // Only blue.jpg gets the tag, so a keyword search can tell the two photos apart.
            Click(form, BoxOf(form, "blue.jpg"));
            form.DF_Tag_AddNewTag_ToMutipleImages("旅行");

            SearchDialog(form, dialog =>
            {
                // Reset comes first, then keyword-only mode and the keyword, so no earlier dialog
                // input narrows the search.
                Press(dialog, "buttonReset");
                Get<RadioButton>(dialog, "radioButtonSearchKWOnly").Checked = true;
                SetText(dialog, "textBoxKW", "旅行");
                Press(dialog, "buttonUpdateDB");
            });

            Assert.Equal(new[] { "blue.jpg" }, ShownNames(form));
        }

        [Fact]
        public void TagSelectedPhotos_ThenSearchByKeyword()
        {
            string beach = AddPhoto(binder, "beach.jpg");
            AddPhoto(binder, "mountain.jpg");
            var form = OpenBinder();

            Click(form, BoxOf(form, "beach.jpg"));
            form.DF_Tag_AddNewTag_ToMutipleImages("旅行");

            var reader = new DFDataFile();
            // With a single tag, reading the photo's tag data back gives exactly that tag text.
            Assert.Equal("旅行", reader.DF_TAG_ReadWriteSQLiteFile(beach, "READ", ""));

            Search(form, "AND", "KW", "旅行");
            Assert.Equal(new[] { "beach.jpg" }, ShownNames(form));
        }

        [Fact]
        public void SetColourOfSelectedPhoto_ThenSearchByColour()
        {
            string beach = AddPhoto(binder, "beach.jpg");
            AddPhoto(binder, "mountain.jpg");
            var form = OpenBinder();

            Click(form, BoxOf(form, "beach.jpg"));
            // Sets the colour of the photo selected by the click. The stored value is then read
            // back straight from the data file.
            form.DF_PictureBox_UpdateImageColor("", "DFColor2");
            Assert.Equal("DFColor2", new DFDataFile().DF_SQLDataFile_GetColorValue(beach));

            // what the colour button does once the colour editor returns a colour
            Set(form, "sSearchColorInputRaw", "DFColor2");
            Set(form, "bSearchStart", true);
            form.DF_Start_SearchOperationColor();

            // iThumbnailNumColor counts the colour search hits: one, because mountain.jpg has no
            // colour.
            Assert.Equal(1, Get<int>(form, "iThumbnailNumColor"));
            Assert.Equal(new[] { "beach.jpg" }, ShownNames(form));
        }

        [Fact]
        public void SearchPhotosByDate()
        {
            AddPhoto(binder, "new.jpg");
            string old = AddPhoto(binder, "old.jpg");
            // old.jpg is dated 2019-05-01, before the 2020-01-01 limit. new.jpg keeps its write
            // time from when the test ran.
            File.SetLastWriteTime(old, new DateTime(2019, 5, 1));
            var form = OpenBinder();

            // modification date (1) before (0) 2020-01-01
            Search(form, "AND", "FileName", "", true, 1, 0, 20200101);

            Assert.Equal(new[] { "old.jpg" }, ShownNames(form));
        }

        [Fact]
        public void RotateSelectedPhoto_IsStoredAndShownAgain()
        {
            string beach = AddPhoto(binder, "beach.jpg");
            var form = OpenBinder();

            Click(form, BoxOf(form, "beach.jpg"));
            // A clockwise quarter turn of the selected photo, stored as "R90" in its record.
            Call(form, "DF_Rotate_Image", "R90");

            Assert.Equal("R90", new DFDataFile().DF_SQLDataFile_GetRotationValue(beach));
            // the next window that shows the photo turns it by the stored rotation
            using (var connect = new V5_FormDF_ImageSearch3_ImageConnect("ADD", "DISPLAY", beach, binder, "BinderA", "キャビネット1", "", "Cabinet1"))
            {
                Image shown = Get<PictureBox>(connect, "pictureBoxTarget").Image;
                // The 120x90 photo turned a quarter turn is shown 90 wide and 120 high. The using
                // block disposes the window, which is never shown.
                Assert.Equal(90, shown.Width);
                Assert.Equal(120, shown.Height);
            }
        }

        [Fact]
        public void ConnectRelatedPhotos_AndListThem()
        {
            string beach = AddPhoto(binder, "beach.jpg");
            string sunset = AddPhoto(binder, "sunset.jpg");
            AddPhoto(binder, "mountain.jpg");
            AddCabinetWithBinder();

            // "関連写真の追加" of the photo menu: pick sunset in the binder
            var connect = new V5_FormDF_ImageSearch3_ImageConnect("ADD", "DISPLAY", beach, binder, "BinderA", "キャビネット1", "", "Cabinet1");
            connect.Show();
            var tree = Get<TreeView>(connect, "treeViewCabinetBinder");
            TreeNode binderNode = tree.Nodes[0].Nodes[0].Nodes[0];
            Assert.Equal("BinderA", binderNode.Text);
            Call(connect, "DF_NodeSelected_CabinetBinder", tree, new TreeNodeMouseClickEventArgs(binderNode, MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
            // The picker lists every photo of the binder, beach.jpg included.
            Assert.Equal(new[] { "beach.jpg", "mountain.jpg", "sunset.jpg" }, ShownNames(connect));

            Click(connect, BoxOf(connect, "sunset.jpg"));
            // Only the clicked sunset.jpg is taken, so the count is 1 and the first list entry is
            // its path.
            Call(connect, "DF_Button_Clicked", Get<Button>(connect, "buttonPictureSelect"), EventArgs.Empty);
            Assert.Equal(1, connect.iPictureConnectSelectedNum);
            Assert.Equal(Norm(sunset), Norm(connect.sPictureListSelected[0]));
            // The picker's public result fields are still read after Close.
            connect.Close();
            // what the photo menu does when the dialog closes
            new DFDataFile().DF_FileConnect_AddToSQLite(beach, connect.iPictureConnectSelectedNum, connect.sPictureListSelected);

            string[] slots = ReadSlots(beach);
            // The first slot holds sunset's path and the rest stay empty.
            Assert.Equal(Norm(sunset), Norm(slots[0]));
            Assert.Equal("", slots[1]);

            // "関連写真の表示": the list shows the connected photo
            using (var list = new V5_FormDF_ImageSearch3_ImageConnect_List("DISPLAY-DELETE", "DISPLAY", beach, binder, "BinderA", slots, 1))
            {
                Assert.Equal(1, list.iFileSelectedNum);
                Assert.Equal(Norm(sunset), Norm(list.sImageListAll[0]));
                Assert.Equal(1, Get<int>(list, "iPictureDisplayed"));
            }
        }

        // ---------------------------------------------------------------- rules and error paths

        [Fact]
        public void NameSearchWithAnd_NeedsEveryWord()
        {
            AddPhoto(binder, "beach_2023.jpg");
            AddPhoto(binder, "beach_2024.jpg");
            AddPhoto(binder, "city_2023.jpg");
            var form = OpenBinder();

            // AND needs both words. beach_2024 lacks "2023" and city_2023 lacks "beach", which
            // leaves only beach_2023.
            Search(form, "AND", "FileName", "beach 2023");
            Assert.Equal(new[] { "beach_2023.jpg" }, ShownNames(form));

            // an empty search shows the whole binder again
            Search(form, "AND", "FileName", "");
            // All three photos come back, so an empty word list filters nothing out.
            Assert.Equal(3, ShownNames(form).Length);
        }

        [Fact]
        public void RotationBackToNone_ClearsTheStoredRotation()
        {
            string beach = AddPhoto(binder, "beach.jpg");
            var form = OpenBinder();
            PictureBox box = BoxOf(form, "beach.jpg");
            Click(form, box);

            // A counterclockwise turn of the 120x90 photo also turns its thumbnail box upright, so
            // the box is taller than wide.
            Call(form, "DF_Rotate_Image", "L90");
            Assert.Equal("L90", new DFDataFile().DF_SQLDataFile_GetRotationValue(beach));
            Assert.True(box.Height > box.Width);

            Call(form, "DF_Rotate_Image", "NONE");
            // Turning back to NONE stores an empty rotation, not "NONE", and the box is wider than
            // tall again.
            Assert.Equal("", new DFDataFile().DF_SQLDataFile_GetRotationValue(beach));
            Assert.True(box.Width > box.Height);
        }

        [Fact]
        public void PhotoWithoutThumbnail_IsLeftOut()
        {
            AddPhoto(binder, "kept.jpg");
            string noThumb = AddPhoto(binder, "nothumb.jpg");
            // The photo stays indexed but its thumbnail file is deleted. The THUMBNAIL conversion
            // gives that file's path.
            File.Delete(new DFDataFile().DF_Convert_FileName(noThumb, "THUMBNAIL"));

            var form = OpenBinder();

            Assert.Equal(new[] { "kept.jpg" }, ShownNames(form));
        }

        [Fact]
        public void SearchLeavesOutPhotosWhoseFileIsGone()
        {
            AddPhoto(binder, "kept.jpg");
            string gone = AddPhoto(binder, "gone.jpg");
            // The photo's index record and thumbnail remain; only the photo file itself is
            // removed.
            File.Delete(gone);
            var form = OpenBinder();

            Search(form, "AND", "FileName", "");

            Assert.Equal(new[] { "kept.jpg" }, ShownNames(form));
        }

        [Fact]
        public void BinderDialogClosedWithoutABinder_ShowsNothing()
        {
            AddPhoto(binder, "beach.jpg");
            AddCabinetWithBinder();
            var form = new V5_FormDF_ImageSearch3("SEARCH", "", "SEARCH", "");
            form.Show();

            // Back is pressed in the picker, so no binder is chosen.
            PickBinder(form, false);

            Assert.Equal("", form.sBinderURL);
            Assert.Empty(Shown(form));
        }

        [Fact]
        public void ConnectDialog_SimpleFilterWithTwoSpaces_MatchesOnlyTheWords()
        {
            string beach = AddPhoto(binder, "beach.jpg");
            AddPhoto(binder, "sunset.jpg");
            AddPhoto(binder, "mountain.jpg");
            AddCabinetWithBinder();

            var connect = new V5_FormDF_ImageSearch3_ImageConnect("ADD", "DISPLAY", beach, binder, "BinderA", "キャビネット1", "", "Cabinet1");
            connect.Show();
            var tree = Get<TreeView>(connect, "treeViewCabinetBinder");
            TreeNode binderNode = tree.Nodes[0].Nodes[0].Nodes[0];
            Call(connect, "DF_NodeSelected_CabinetBinder", tree, new TreeNodeMouseClickEventArgs(binderNode, MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));

            // the filter box, two spaces typed between the words
            SetText(connect, "textBoxSearchText", "beach  sunset");
            Call(connect, "DF_DoSearchSimple_List");

            Assert.Equal(new[] { "beach.jpg", "sunset.jpg" }, ShownNames(connect));
        }

        [Fact]
        public void ListDialog_RemovingTwoAdjacentLinks_KeepsTheRest()
        {
            string beach = AddPhoto(binder, "beach.jpg");
            AddPhoto(binder, "a.jpg");
            AddPhoto(binder, "b.jpg");
            AddPhoto(binder, "c.jpg");
            // the links as stored on Windows, folder + "\\" + name
            string a = binder + "\\a.jpg", b = binder + "\\b.jpg", c = binder + "\\c.jpg";
            string[] slots = { a, b, c, "", "", "", "", "", "", "" };

            using (var list = new V5_FormDF_ImageSearch3_ImageConnect_List("DISPLAY-DELETE", "DISPLAY", beach, binder, "BinderA", slots, 3))
            {
                PictureBox[] boxes = Get<PictureBox[]>(list, "pb");
                // A box counts as selected for deletion when its Text is "Selected". Here the
                // boxes for a and b are marked.
                boxes[0].Text = "Selected";
                boxes[1].Text = "Selected";
                Call(list, "DF_PictureConnect_DeleteFromList");

                // After a and b are removed, c moves up to slot 0 and the slot after it is empty.
                Assert.Equal(c, list.sPictureListSelected[0]);
                Assert.Equal("", list.sPictureListSelected[1]);
            }
        }

        [Fact]
        public void ConnectWithNothingSelected_ConnectsNothing()
        {
            string beach = AddPhoto(binder, "beach.jpg");
            AddPhoto(binder, "sunset.jpg");
            AddCabinetWithBinder();

            var connect = new V5_FormDF_ImageSearch3_ImageConnect("ADD", "DISPLAY", beach, binder, "BinderA", "キャビネット1", "", "Cabinet1");
            connect.Show();
            var tree = Get<TreeView>(connect, "treeViewCabinetBinder");
            TreeNode binderNode = tree.Nodes[0].Nodes[0].Nodes[0];
            Call(connect, "DF_NodeSelected_CabinetBinder", tree, new TreeNodeMouseClickEventArgs(binderNode, MouseButtons.Left, 1, tree.Width - 2, tree.Height - 2));
            // buttonPictureSelect is pressed before any thumbnail is clicked, and buttonBack then
            // leaves the picker.
            Call(connect, "DF_Button_Clicked", Get<Button>(connect, "buttonPictureSelect"), EventArgs.Empty);
            Call(connect, "DF_Button_Clicked", Get<Button>(connect, "buttonBack"), EventArgs.Empty);

            Assert.Equal(0, connect.iPictureConnectSelectedNum);
            Assert.False(connect.bPictureConnectEdit);
            // Writing a count of 0 leaves all ten slots of beach.jpg empty.
            new DFDataFile().DF_FileConnect_AddToSQLite(beach, connect.iPictureConnectSelectedNum, connect.sPictureListSelected);
            Assert.All(ReadSlots(beach), s => Assert.Equal("", s));
        }

        [Fact]
        public void SubfolderDisplay_FindsPhotosInSubfolders()
        {
            AddPhoto(binder, "top.jpg");
            string sub = Path.Combine(binder, "sub");
            Directory.CreateDirectory(sub);
            AddPhoto(sub, "deep.jpg");
            var form = OpenBinder();

            var all = Get<CheckBox>(form, "checkBoxDisplayAll");
            // After Checked is set, the handler is called directly, as a user's click would call
            // it.
            all.Checked = true;
            Call(form, "DF_CheckBox_Clicked", all, EventArgs.Empty);
            Search(form, "AND", "FileName", "");

            // deep.jpg from the subfolder is listed together with top.jpg.
            Assert.Equal(new[] { "deep.jpg", "top.jpg" }, ShownNames(form));
        }

        [Fact]
        public void PhotoWithoutThumbnailListedFirst_SelectionTakesTheClickedPhoto()
        {
            string noThumb = AddPhoto(binder, "a.jpg");
            // a.jpg stays indexed ahead of b.jpg but is not shown, because it has no thumbnail.
            File.Delete(new DFDataFile().DF_Convert_FileName(noThumb, "THUMBNAIL"));
            string b = AddPhoto(binder, "b.jpg");
            var form = OpenBinder();

            Click(form, BoxOf(form, "b.jpg"));
            // The selected list is built from the clicked box. Its single entry is b.jpg, not the
            // earlier a.jpg that has no thumbnail.
            form.DF_ImageListSelected_Create();

            Assert.Equal(1, Get<int>(form, "iImageListSelectedNum"));
            Assert.Equal(Norm(b), Norm(Get<string[]>(form, "sImageListSelected")[0]));
        }
    }
}
