/*
 * Opens one picture file, or a list of them, in a box that is zoomed or shown at actual size, and
 * turns it as its source requires. The user can page through the list, turn a photo, or pick a
 * region for OCR. Each constructor fills the file list, the count and the operation, then calls
 * DF_Viewer_Start; that method sets which controls show and calls DF_Display_Image, which reloads
 * the current file, applies the turns and swaps the bitmap. The turn buttons write the turn to the
 * file's record through DF_Update_Rotation and then redisplay. The mouse handlers keep
 * rectSelected in box coordinates; DF_Get_SelectedRegion maps it to image pixels for DF_Start_OCR,
 * which appends the returned text to sOCRText.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DF_FileSearch
{
    /// <summary>
    /// Shows one picture large. Binder photos ("IMAGE", "SLIDE", and "MIGRATION" from the storing
    /// dialogs) are shown with the turn stored in their record; "IMAGE" and "SLIDE" photos can be
    /// turned (the turn is stored again); scanned pages ("SCAN-SINGLE", "Fax") are shown with the
    /// scan station's turns. Lists ("SLIDE", "Fax") are paged with previous / next. On a scanned page ("SCAN-SINGLE") a region dragged with the
    /// mouse goes to FormDF_OCREdit; the texts it returns are read by the scan station from
    /// sOCRText / iOCRTextNum.
    /// </summary>
    public partial class V5_FormDF_ImageViewer : Form
    {
        /// <summary>
        /// Capacity of sOCRText; once iOCRTextNum reaches it, DF_Start_OCR refuses further results.
        /// </summary>
        private const int iOCRTextNumMax = 50;
        private DFDataFile dataFile = new DFDataFile();

        private string sExecFolderName = "";
        /// <summary>
        /// DF_Viewer_Start tests only for "ACTUAL"; any other value, including this default that
        /// the list constructors keep, shows the picture zoomed to the panel.
        /// </summary>
        private string sImageSize = "SCREEN";
        private string sOperation = "IMAGE";
        private string sTopFolderRuleFull = "";
        private string sCabinetName = "";
        private string sImageColor = "";

        //スキャンしたページの回転（スキャン・ステーションと同じ）
        private string sRotation = "PORTRATE";
        /// <summary>
        /// Only "180" here, and only "LANDSCAPE" in sRotation above, change how a scanned page is
        /// drawn; other values, such as the defaults, leave it unturned.
        /// </summary>
        private string sRotation180 = "NONE";
        /// <summary>
        /// Holds one turn per display slot, read at index iImageCurrent; a slot past the end of the
        /// array counts as no turn.
        /// </summary>
        private string[] sImageListRotation = new string[0];

        private string[] sImageList = new string[0];
        private int iImageNum = 0;
        /// <summary>
        /// Index into sImageList; it stays within 0..iImageNum-1 because the list constructor
        /// checks imageSelected and the paging buttons wrap around.
        /// </summary>
        private int iImageCurrent = 0;
        /// <summary>
        /// Turn of the picture shown: "R90", "L90" or "".
        /// </summary>
        public string sImageRotation = "";

        //文字認識の範囲
        private bool bSelecting = false;
        private Point ptSelectStart;
        /// <summary>
        /// Kept in pictureBox client coordinates, not image pixels, and empty means no region;
        /// DF_Display_Image clears it so a region never carries over to another page.
        /// </summary>
        private Rectangle rectSelected = Rectangle.Empty;

        public int iOCRTextNum = 0;
        /// <summary>
        /// Filled from index 0 up to iOCRTextNum - 1; later slots stay null.
        /// </summary>
        public string[] sOCRText = new string[iOCRTextNumMax];

        //１枚の写真
        public V5_FormDF_ImageViewer(string fileName, string execFolderName, string imageSize, string operation, string topFolderRuleFull)
        {
            InitializeComponent();
            sExecFolderName = execFolderName;
            sImageSize = imageSize;
            sOperation = operation;
            sTopFolderRuleFull = topFolderRuleFull;
            // A single file is treated as a list of one, so previous/next and the page label stay
            // hidden.
            sImageList = new string[] { fileName };
            iImageNum = 1;
            DF_Viewer_Start();
        }

        //１枚の写真（キャビネットと色の表示付き）
        public V5_FormDF_ImageViewer(string fileName, string execFolderName, string imageSize, string operation, string topFolderRuleFull,
                                     string cabinetName, string imageColor, string dummy1, string dummy2)
            : this(fileName, execFolderName, imageSize, operation, topFolderRuleFull)
        {
            sCabinetName = cabinetName;
            sImageColor = imageColor;
            // Runs again after the chained constructor has already shown the picture, because the
            // cabinet name and colour are set only here, after the first DF_Display_Title ran
            // without them.
            DF_Display_Title();
        }

        //スキャンした１ページ
        public V5_FormDF_ImageViewer(string fileName, string execFolderName, string imageSize, string operation,
                                     string rotation, string rotation180, string imageListRotation, string topFolderRuleFull)
        {
            InitializeComponent();
            sExecFolderName = execFolderName;
            sImageSize = imageSize;
            sOperation = operation;
            sRotation = rotation;
            sRotation180 = rotation180;
            sImageListRotation = new string[] { imageListRotation };
            sTopFolderRuleFull = topFolderRuleFull;
            sImageList = new string[] { fileName };
            iImageNum = 1;
            DF_Viewer_Start();
        }

        //スライドショウ（サムネールの一覧、表示順）
        public V5_FormDF_ImageViewer(string[] imageList, int[] imageListIndex, int imageNum, string operation, string topFolderRuleFull, int imageSelected)
        {
            InitializeComponent();
            sOperation = operation;
            sTopFolderRuleFull = topFolderRuleFull;
            iImageNum = imageNum;
            sImageList = new string[imageNum];
            for (int i = 0; i < imageNum; i++)
            {
                // The callers pass thumbnail names; the viewer shows the originals.
                sImageList[i] = imageList[i];
                if (imageList[i].Contains("-DFThumbnail-"))
                {
                    sImageList[i] = dataFile.DF_Convert_FileName(imageList[i], "THUMBNAIL-ORIGINAL");
                }
            }
            // An out-of-range imageSelected, such as -1, leaves the viewer on the first picture.
            if (imageSelected >= 0 && imageSelected < imageNum)
            {
                iImageCurrent = imageSelected;
            }
            DF_Viewer_Start();
        }

        //スキャン・ステーションのスライドショウ（並べ替えた順、ページ毎の回転）
        public V5_FormDF_ImageViewer(string[] imageList, int[] imageListIndex, int imageNum, string operation,
                                     string[] imageListRotation, string dummy, string rotation)
        {
            InitializeComponent();
            sOperation = operation;
            sRotation = rotation;
            iImageNum = imageNum;
            sImageList = new string[imageNum];
            sImageListRotation = new string[imageNum];
            for (int i = 0; i < imageNum; i++)
            {
                // Page i of the arranged order is file imageListIndex[i]; its turn is kept by
                // display slot, as the scan station stores it.
                int k = (imageListIndex[i] >= 0 && imageListIndex[i] < imageNum) ? imageListIndex[i] : i;
                sImageList[i] = imageList[k];
                sImageListRotation[i] = imageListRotation[i];
            }
            DF_Viewer_Start();
        }

        private bool DF_IsScanPage()
        {
            // "Fax" counts as a scanned page for turning, but the OCR button and mouse dragging
            // are kept to "SCAN-SINGLE" alone.
            return sOperation == "SCAN-SINGLE" || sOperation == "Fax";
        }

        private void DF_Viewer_Start()
        {
            // AutoSize lets the box grow to the picture's size so the AutoScroll panel can scroll
            // it; Fill plus Zoom fits the whole picture in the panel and keeps its shape.
            if (sImageSize == "ACTUAL")
            {
                pictureBox.Dock = DockStyle.None;
                pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            }
            else
            {
                pictureBox.Dock = DockStyle.Fill;
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            }
            // The paging controls appear only with two or more pictures; when iImageNum is 0 or 1
            // they stay hidden, so the modulo in DF_Button_Clicked is never reached with those
            // counts.
            bool bList = iImageNum > 1;
            buttonPrevious.Visible = bList;
            buttonNext.Visible = bList;
            labelPage.Visible = bList;
            // Only binder photos are turned here; scanned pages are turned in the scan station,
            // and a file being stored ("MIGRATION") is shown as it is on disk.
            bool bRotate = sOperation == "IMAGE" || sOperation == "SLIDE";
            buttonRotateR.Visible = bRotate;
            buttonRotateL.Visible = bRotate;
            buttonRotateNone.Visible = bRotate;
            buttonOCR.Visible = sOperation == "SCAN-SINGLE";
            labelMessage.Text = "";
            if (sOperation == "SCAN-SINGLE")
            {
                labelMessage.Text = "・　マウスで範囲を指定して「文字認識（OCR)」をクリックすると、説明文に追加できます。";
            }
            DF_Display_Image();
        }

        public string DF_CurrentFileName()
        {
            // Returns "" when there are no pictures; File.Exists rejects that, so DF_Display_Image
            // shows the missing-file message.
            return iImageNum > 0 ? sImageList[iImageCurrent] : "";
        }

        private void DF_Display_Title()
        {
            string s = Path.GetFileName(DF_CurrentFileName());
            if (sCabinetName.Length > 0)
            {
                s = sCabinetName + "　：　" + s;
            }
            buttonExplanation.Text = "　・　" + s;
            // Written on every display so it follows paging, although the label is visible only
            // for lists.
            labelPage.Text = (iImageCurrent + 1).ToString() + " / " + iImageNum.ToString();

            // Hidden first so that a failed read of the colour image leaves no mark; it is shown
            // only after the bitmap has been made.
            pictureBoxColor.Visible = false;
            if (sImageColor.Length > 0)
            {
                string sColorImage = dataFile.DF_GetColorImage(sImageColor);
                if (File.Exists(sColorImage))
                {
                    try
                    {
                        using (FileStream fs = new FileStream(sColorImage, FileMode.Open, FileAccess.Read))
                        {
                            // The copy is made before the stream closes, so the colour file is
                            // released once this returns.
                            pictureBoxColor.Image = new Bitmap(Image.FromStream(fs));
                        }
                        pictureBoxColor.Visible = true;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Reads the current picture (without locking the file) and shows it turned: a binder photo
        /// by its stored turn, a scanned page as the scan station shows it (landscape, page turn,
        /// 180 degrees).
        /// </summary>
        public void DF_Display_Image()
        {
            rectSelected = Rectangle.Empty;
            DF_Display_Title();
            string fileName = DF_CurrentFileName();
            if (!File.Exists(fileName))
            {
                labelMessage.Text = "・　選択された写真は存在しません。";
                return;
            }
            Bitmap bmp;
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                using (Image img = Image.FromStream(fs))
                {
                    // Copying into a new Bitmap before both using blocks end is what releases the
                    // file; an image still tied to its stream would need that stream kept open.
                    bmp = new Bitmap(img);
                }
            }
            catch
            {
                labelMessage.Text = "・　写真を読み込めませんでした。";
                return;
            }

            // Turns apply in this order: landscape, then the page's own turn, then the half turn.
            // For example, LANDSCAPE with "R90" gives 180 degrees in all, and an added "180"
            // brings the page back upright.
            if (DF_IsScanPage())
            {
                if (sRotation == "LANDSCAPE")
                {
                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
                string r = (iImageCurrent < sImageListRotation.Length) ? sImageListRotation[iImageCurrent] : "";
                if (r == "R90")
                {
                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
                else if (r == "L90")
                {
                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }
                if (sRotation180 == "180")
                {
                    bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                }
            }
            else
            {
                // Read back from the record on every display, so after DF_Update_Rotation the turn
                // shown is the one that was stored; scanned pages leave sImageRotation as it was.
                sImageRotation = dataFile.DF_SQLDataFile_GetRotationValue(fileName);
                if (sImageRotation == "R90")
                {
                    bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
                else if (sImageRotation == "L90")
                {
                    bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }
            }

            // The new bitmap is set before the old one is disposed, so the box never paints a
            // disposed image.
            Image old = pictureBox.Image;
            pictureBox.Image = bmp;
            if (old != null)
            {
                old.Dispose();
            }
        }

        /// <summary>
        /// Stores the turn ("R90", "L90" or "" for none) in the photo's record and shows the photo
        /// again with it.
        /// </summary>
        public void DF_Update_Rotation(string rotation)
        {
            string fileName = DF_CurrentFileName();
            if (File.Exists(fileName))
            {
                // Only files that exist get a record update; for a missing file nothing is stored
                // or redrawn.
                dataFile.DF_SQLDataFile_UpdateARecord("", Path.GetDirectoryName(fileName), fileName, "Rotation", rotation);
                DF_Display_Image();
            }
        }

        private void DF_Button_Clicked(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b == buttonNext)
            {
                // Wraps around: next from the last picture goes to the first.
                iImageCurrent = (iImageCurrent + 1) % iImageNum;
                DF_Display_Image();
            }
            else if (b == buttonPrevious)
            {
                // Adding iImageNum keeps the left operand non-negative; with 5 pictures, previous
                // from 0 gives (0 + 5 - 1) % 5 = 4.
                iImageCurrent = (iImageCurrent + iImageNum - 1) % iImageNum;
                DF_Display_Image();
            }
            else if (b == buttonRotateR)
            {
                DF_Update_Rotation("R90");
            }
            else if (b == buttonRotateL)
            {
                DF_Update_Rotation("L90");
            }
            else if (b == buttonRotateNone)
            {
                DF_Update_Rotation("");
            }
            else if (b == buttonOCR)
            {
                DF_Start_OCR();
            }
            else if (b == buttonBack)
            {
                Close();
            }
        }

        /// <summary>
        /// The selected region of the page shown (the whole page when nothing is selected), in the
        /// picture's own pixels.
        /// </summary>
        public Bitmap DF_Get_SelectedRegion()
        {
            Image img = pictureBox.Image;
            if (img == null)
            {
                return null;
            }
            Rectangle r = new Rectangle(0, 0, img.Width, img.Height);
            if (rectSelected.Width > 0 && rectSelected.Height > 0)
            {
                double scale = 1.0;
                double offX = 0;
                double offY = 0;
                // In AutoSize mode the box matches the picture's size, so a scale of 1 with no
                // offset maps box pixels straight to image pixels.
                if (pictureBox.SizeMode == PictureBoxSizeMode.Zoom)
                {
                    // Zoom fits the picture by its tighter side and centres it. For a 1000x500 box
                    // and a 2000x2000 image, scale = min(0.5, 0.25) = 0.25, the picture shows at
                    // 500x500 with offX = 250 and offY = 0, and a selection at X 350 maps to (350
                    // - 250) / 0.25 = 400.
                    scale = Math.Min((double)pictureBox.ClientSize.Width / img.Width, (double)pictureBox.ClientSize.Height / img.Height);
                    offX = (pictureBox.ClientSize.Width - img.Width * scale) / 2;
                    offY = (pictureBox.ClientSize.Height - img.Height * scale) / 2;
                }
                Rectangle s = new Rectangle((int)((rectSelected.X - offX) / scale), (int)((rectSelected.Y - offY) / scale),
                                            (int)(rectSelected.Width / scale), (int)(rectSelected.Height / scale));
                // Clipping to the image keeps the Clone rectangle valid when a drag runs into the
                // margin around the zoomed picture; a region lying wholly outside the image leaves
                // r as the whole page.
                s.Intersect(r);
                if (s.Width > 0 && s.Height > 0)
                {
                    r = s;
                }
            }
            // Cloned from the bitmap on screen, so the region already has the turns applied; the
            // cast holds because DF_Display_Image only ever sets Bitmaps.
            return ((Bitmap)img).Clone(r, img.PixelFormat);
        }

        //指定した範囲を文字認識画面に渡す
        private void DF_Start_OCR()
        {
            Bitmap bmp = DF_Get_SelectedRegion();
            if (bmp == null)
            {
                return;
            }
            // Checked after the region is cut, so at the limit the clone is still made but no
            // dialog opens.
            if (iOCRTextNum >= iOCRTextNumMax)
            {
                labelMessage.Text = "・　これ以上、文字認識の結果を追加できません。";
                return;
            }
            FormDF_OCREdit ocrEdit = new FormDF_OCREdit(bmp);
            ocrEdit.ShowDialog();
            // An empty result, such as the dialog closed without text, neither takes a slot nor
            // raises the count.
            if (ocrEdit.sOCRText.Length > 0)
            {
                sOCRText[iOCRTextNum] = ocrEdit.sOCRText;
                iOCRTextNum++;
                labelMessage.Text = "・　文字認識の結果を説明文に追加しました。（" + iOCRTextNum.ToString() + "）";
            }
        }

        private void DF_PictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Only "SCAN-SINGLE" starts a drag, so on other pictures rectSelected stays empty and
            // nothing is drawn.
            if (sOperation == "SCAN-SINGLE" && e.Button == MouseButtons.Left)
            {
                bSelecting = true;
                ptSelectStart = e.Location;
                rectSelected = Rectangle.Empty;
                // The repaint erases the old frame at once.
                pictureBox.Invalidate();
            }
        }

        private void DF_PictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (bSelecting)
            {
                // Min and Abs normalise the rectangle, so a drag up or to the left still gives a
                // positive width and height.
                rectSelected = new Rectangle(Math.Min(ptSelectStart.X, e.X), Math.Min(ptSelectStart.Y, e.Y),
                                             Math.Abs(e.X - ptSelectStart.X), Math.Abs(e.Y - ptSelectStart.Y));
                pictureBox.Invalidate();
            }
        }

        private void DF_PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (bSelecting)
            {
                // Takes the release point as the last corner before the drag ends; a click without
                // movement leaves a zero-size rectangle, which counts as no selection.
                DF_PictureBox_MouseMove(sender, e);
                bSelecting = false;
            }
        }

        private void DF_PictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (rectSelected.Width > 0 && rectSelected.Height > 0)
            {
                using (Pen pen = new Pen(Color.Red, 2))
                {
                    // Drawn in box coordinates over the zoomed picture, the same space that
                    // rectSelected is kept in.
                    e.Graphics.DrawRectangle(pen, rectSelected);
                }
            }
        }
    }
}
