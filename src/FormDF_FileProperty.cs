/*
 * Shows a property sheet for one file: its name, folder, size and timestamps. Picture files also
 * get a preview with pixel dimensions, names containing jpg or JPG get EXIF date, time, camera
 * maker and model, and when a rule top folder is given a color mark is read from the file's SQLite
 * record with descriptions from that folder's ini settings. All loading happens in the
 * two-argument constructor inside a catch-all, so a failure stops filling labels partway with no
 * error shown. The preview's context menu is rebuilt on each opening, and its clicks rotate the
 * in-memory image, copy it to the clipboard or open a viewer. DF_FileStream_Open loads or reloads
 * the preview from the path held in sFileNameFull.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using Ionic.Zip;
using Microsoft.Office.Interop.Outlook;

namespace DF_FileSearch
{
    public partial class FormDF_FileProperty : Form
    {
        /// <summary>
        /// Number of color descriptions, matching the five slots of sColorDescription and the five
        /// DFColor1 to DFColor5 values handled in the constructor.
        /// </summary>
        private const int iColorDescriptionNumMax = 5;

        /// <summary>
        /// Indexes into dataFile.sSQLiteDataList, the field list filled by
        /// DF_SQLDataFile_ReadRecord for one file's record.
        /// </summary>
        private const int iSQLitePositionID = 0;
        private const int iSQLitePositionFolderName = 1;
        private const int iSQLitePositionFileName = 2;
        private const int iSQLitePositionKWSet = 3;
        private const int iSQLitePositionKW1 = 4;
        private const int iSQLitePositionKW2 = 5;
        private const int iSQLitePositionKW3 = 6;
        private const int iSQLitePositionKW4 = 7;
        /// <summary>
        /// The only index the shown code reads; the field at this position holds the color key
        /// compared against DFColor1 to DFColor5.
        /// </summary>
        private const int iSQLitePositionColor = 8;
        private const int iSQLitePositionKeyInput = 19;
        private const int iSQLitePositionOriginalFileName = 20;
        private const int iSQLitePositionUserName = 21;
        private const int iSQLitePositionPCName = 22;
        private const int iSQLitePositionCameraMaker = 25;
        private const int iSQLitePositionCameraType = 26;
        private const int iSQLitePositionFileConnect0 = 27;
        private const int iSQLitePositionRotation = 37;
        private const int iSQLitePositionTag = 38;
        private const int iSQLitePositionExplanation = 39;
        private const int iSQLitePositionMigrationDateTime = 40;
        private const int iSQLitePositionCreationDateTime = 41;
        private const int iSQLitePositionKWMTableName = 42;
        private const int iSQLitePositionKWMTitle1 = 43;
        private const int iSQLitePositionKWM1 = 44;
        private const int iSQLitePositionKWMTitle2 = 45;
        private const int iSQLitePositionKWM2 = 46;
        private const int iSQLitePositionKWMTitle3 = 47;
        private const int iSQLitePositionKWM3 = 48;
        private const int iSQLitePositionKWMTitle4 = 49;
        private const int iSQLitePositionKWM4 = 50;
        private const int iSQLitePositionKWMTitle5 = 51;
        private const int iSQLitePositionKWM5 = 52;
        private const int iSQLitePositionKWMTitle6 = 53;
        private const int iSQLitePositionKWM6 = 54;
        private const int iSQLitePositionKWSSetName = 55;
        private const int iSQLitePositionKWSTitle1 = 56;
        private const int iSQLitePositionKWS1 = 57;
        private const int iSQLitePositionKWSTitle2 = 58;
        private const int iSQLitePositionKWS2 = 59;
        private const int iSQLitePositionKWSTitle3 = 60;
        private const int iSQLitePositionKWS3 = 61;
        private const int iSQLitePositionKWSTitle4 = 62;
        private const int iSQLitePositionKWS4 = 63;
        private const int iSQLitePositionKWSTitle5 = 64;
        private const int iSQLitePositionKWS5 = 65;
        private const int iSQLitePositionKWSTitle6 = 66;
        private const int iSQLitePositionKWS6 = 67;
        private const int iSQLitePositionMigrationDate = 68;
        private const int iSQLitePositionMigrationTime = 69;
        private const int iSQLitePositionCreationDate = 70;
        private const int iSQLitePositionCreationTime = 71;
        private const int iSQLitePositionPictureTakenDate = 72;
        private const int iSQLitePositionPictureTakenTime = 73;

        /// <summary>
        /// Target length in pixels for the preview's longer side; it matches the 200 x 200 size the
        /// designer gives pictureBox.
        /// </summary>
        private int iPictureSize = 200;
        /// <summary>
        /// Kept as a field but opened and closed within each DF_FileStream_Open call, so no file
        /// handle is held between calls.
        /// </summary>
        private FileStream fileStream;
        /// <summary>
        /// Full path of the shown file, set once by the two-argument constructor and reused by
        /// every reload and by the image viewer.
        /// </summary>
        private string sFileNameFull = "";
        /// <summary>
        /// Picture date, time, maker and model are cleared before each EXIF read so a non-jpg file
        /// leaves them empty.
        /// </summary>
        private string sPictureDate = "";
        private string sPictureTime = "";
        private string sCameraMaker = "";
        private string sCameraModel = "";

        DFDataFile dataFile = new DFDataFile();

        /// <summary>
        /// Color descriptions filled by DF_Color_ReadRuleTopIniFile; index 0 pairs with DFColor1,
        /// index 4 with DFColor5.
        /// </summary>
        string[] sColorDescription = { "", "", "", "", "" };

        /// <summary>
        /// Builds the bare form with only its banner text; no file is loaded and sFileNameFull
        /// stays empty.
        /// </summary>
        public FormDF_FileProperty()
        {
            InitializeComponent();
            labelDescription.Text = "・　ファイル・プロパティ";
        }

        /// <summary>
        /// Fills every label from fileNameFull; ruleTopFolderFull selects where color descriptions
        /// come from, and an empty string hides the color row.
        /// </summary>
        public FormDF_FileProperty(string fileNameFull, string ruleTopFolderFull)               //2016.07.19
        {
            InitializeComponent();
            labelDescription.Text = "・　ファイル・プロパティ";
            try
            {
                sFileNameFull = fileNameFull;                                                 //2012.05.18
                // Attaches the menu here rather than in the designer, so only forms built with a
                // file get the preview's context menu.
                pictureBox.ContextMenuStrip = DFContextMenuStrip;

                labelFileName.Text = Path.GetFileName(fileNameFull);
                labelFileFolder.Text = Path.GetDirectoryName(fileNameFull);

                // Both timestamps are shown with DateTime.ToString, so their format follows the
                // current culture.
                DateTime fileCreation = System.IO.File.GetCreationTime(fileNameFull);  //2011.12.08
                DateTime fileLastWrite = System.IO.File.GetLastWriteTime(fileNameFull);  //2011.12.08
                labelDateCreation.Text = fileCreation.ToString();
                labelDateModification.Text = fileLastWrite.ToString();

                FileInfo fileInfomation = new System.IO.FileInfo(fileNameFull);     //2011.12.08
                // The raw byte count is turned into display text by DF_ConvertToByte before it
                // reaches the label.
                string fileSize = dataFile.DF_ConvertToByte(fileInfomation.Length);    //2011.12.08
                labelFileSize.Text = fileSize;

                if (dataFile.DF_Check_PictureFile(fileNameFull) == true)             //2011.01.22
                {
                    // Must run before the size is read below, because the width and height come
                    // from the bitmap it puts in pictureBox.Image; if loading fails, Image stays
                    // null, the next line throws, and the outer catch skips all remaining labels.
                    DF_FileStream_Open();
                    int iWidth = pictureBox.Image.Width;
                    int iHeight = pictureBox.Image.Height;
                    // For example a 4000 by 3000 photo shows as "4000 x 3000".
                    string sImageSize = iWidth + " x " + iHeight;
                    labelImageSize.Text = sImageSize;
                }

                string sExtension = Path.GetExtension(sFileNameFull);                //2012.08.29
                string[] sExif = { "", "", "", "" };
                sPictureDate = "";
                sPictureTime = "";
                sCameraMaker = "";                                              //2011.02.12
                sCameraModel = "";                                              //2011.02.12

                // Matching is by substring on the extension, so ".jpg" and ".JPG" pass while
                // ".jpeg" does not and takes the else branch.
                if (sExtension.Contains("jpg") || sExtension.Contains("JPG"))
                {
                    // The returned array is read by position: 0 date, 1 time, 2 camera maker, 3
                    // camera model.
                    sExif = dataFile.DF_EXIF_RetrieveData(sFileNameFull);                        //2011.02.12
                    sPictureDate = sExif[0];                                      //2011.02.12
                    sPictureTime = sExif[1];                                      //2011.02.12
                    sCameraMaker = sExif[2];                                      //2011.02.12
                    sCameraModel = sExif[3];                                      //2011.02.12
                    labelPictureDateTime.Text = "・　" + sPictureDate + "  " + sPictureTime;   //2011.02.12
                    labelCameraMaker.Text = "・　" + sCameraMaker;                           //2011.02.12
                    labelCameraModel.Text = "・　" + sCameraModel;                           //2011.02.12
                }
                else
                {
                    // Non-jpg files hide both the captions and the value labels so no empty EXIF
                    // rows are left on the form.
                    labelTitlePDateTime.Visible = false;                                   //2014.04.12
                    labelTitleCMaker.Visible = false;                                      //2014.04.12
                    labelTitleCModel.Visible = false;                                      //2014.04.12
                    labelPictureDateTime.Visible = false;                                  //2014.04.12
                    labelCameraMaker.Visible = false;                                      //2014.04.12
                    labelCameraModel.Visible = false;                                      //2014.04.12

                }

                if (ruleTopFolderFull.Length > 0)                                                  //2016.07.22, 08.12
                {
                    // Starts empty so that a failed record read, or a read that returns false,
                    // ends in the hidden-color branch below.
                    string sColor = "";                                                 //2013.10.10
                    try                                                                 //2016.07.22, 08.09
                    {
                        // Descriptions are read first so they are ready when the matching DFColor
                        // branch builds its label text.
                        DF_Color_ReadRuleTopIniFile(ruleTopFolderFull);                            //2013.10.10  //2016.07.19
                        if (dataFile.DF_SQLDataFile_ReadRecord(fileNameFull) == true)              //2013.10.10
                        {
                            sColor = dataFile.sSQLiteDataList[iSQLitePositionColor];               //2013.10.10
                        }
                        // Trimmed so padding stored in the record does not stop the exact
                        // comparisons below from matching.
                        sColor = sColor.Trim();                                         //2013.10.10
                    }
                    catch { }                                                           //2016.07.22, 08.09

                    // Both empty and "0" mean no color is set, so the caption, swatch button and
                    // description are all cleared.
                    if (sColor == "" || sColor == "0")
                    {
                        labelColor.Visible = false;
                        buttonColor.Visible = false;
                        labelColorDescription.Text = "";
                    }
                    else
                    {
                        // Each key sets the swatch color and wraps its matching description in
                        // full-width brackets; for example "DFColor3" gives a cyan button and the
                        // text from sColorDescription[2]. Any other non-empty key leaves the
                        // swatch at its designer color and the description at its designer text.
                        if (sColor == "DFColor1")
                        {
                            buttonColor.BackColor = Color.Red;
                            labelColorDescription.Text = "（ " + sColorDescription[0] + " ）";
                        }
                        else if (sColor == "DFColor2")
                        {
                            buttonColor.BackColor = Color.FromArgb(255, 192, 255);
                            labelColorDescription.Text = "（ " + sColorDescription[1] + " ）";
                        }
                        else if (sColor == "DFColor3")
                        {
                            buttonColor.BackColor = Color.Cyan;
                            labelColorDescription.Text = "（ " + sColorDescription[2] + " ）";
                        }
                        else if (sColor == "DFColor4")
                        {
                            buttonColor.BackColor = Color.FromArgb(0, 192, 0);
                            labelColorDescription.Text = "（ " + sColorDescription[3] + " ）";
                        }
                        else if (sColor == "DFColor5")
                        {
                            buttonColor.BackColor = Color.FromArgb(100, 100, 255);
                            labelColorDescription.Text = "（ " + sColorDescription[4] + " ）";
                        }
                    }
                }                                                                               //2016.07.22
                else                                                                            //2016.07.22
                {                                                                               //2016.07.22
                    labelColor.Visible = false;
                    buttonColor.Visible = false;
                    labelColorDescription.Text = "";
                }                                                                               //2016.08.12
            }
            catch { }                                                                                   //2016.07.22, 08.12
        }

        /// <summary>
        /// Shared by the back button and a click on the preview picture; both close the form.
        /// </summary>
        private void DF_Button_Clicked(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears before adding so the items do not pile up over repeated openings;
        /// DF_ContextMenu_ItemClicked later matches on these exact strings.
        /// </summary>
        private void DF_PictureBox_OpenContextMenu(object sender, CancelEventArgs e)
        {
            DFContextMenuStrip.Items.Clear();                                   //2016.07.10
            DFContextMenuStrip.Items.Add("拡大表示");                             //2016.07.05 change
            DFContextMenuStrip.Items.Add("-");                                  //2016.07.05
            DFContextMenuStrip.Items.Add("右９０度回転");                         //2016.07.05
            DFContextMenuStrip.Items.Add("左９０度回転");                         //2016.07.05
            DFContextMenuStrip.Items.Add("-");                                  //2016.07.05
            DFContextMenuStrip.Items.Add("クリップボードに貼り付け");             //2016.07.05 change
            DFContextMenuStrip.Items.Add("-");                                  //2016.07.05 change
            DFContextMenuStrip.Items.Add("メニューを閉じる");                     //2016.07.05 change

            // Lets the menu open even though it starts with no items in the designer.
            e.Cancel = false;                                                   //2016.07.05
        }

        private void DF_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Closes the menu first so it is gone before any modal viewer or clipboard work
            // starts.
            DFContextMenuStrip.Close();                                   //2016.07.12

            // A form made by the parameterless constructor, or a file whose load failed, has no
            // image, so every item is ignored.
            if (pictureBox.Image == null)
            {
                return;
            }

            // The original size is captured before any rotation, since RotateFlip changes the
            // bitmap itself in place.
            int iPictureWidth = pictureBox.Image.Width;                         //2015.11.17
            int iPictureHeight = pictureBox.Image.Height;                       //2015.11.17

            // Reset before branching; each rotation branch switches back to Zoom only after its
            // RotateFlip succeeds.
            pictureBox.SizeMode = PictureBoxSizeMode.Normal;            //2012.10.11

            if (e.ClickedItem.ToString() == "右９０度回転")
            {
                try                                                             //2016.07.22
                {
                    // Rotates the loaded copy only; the file on disk is unchanged, and the next
                    // DF_FileStream_Open call restores the saved orientation.
                    pictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;              //2012.10.10
                }
                catch { }                                                       //2016.07.22
            }
            else if (e.ClickedItem.ToString() == "左９０度回転")
            {
                try                                                             //2016.07.22
                {
                    pictureBox.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;              //2012.10.10
                }
                catch { }                                                       //2016.07.22
            }
            else if (e.ClickedItem.ToString() == "元に戻す")
            {
                try                                                             //2016.07.22
                {
                    pictureBox.Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);

                    if (iPictureHeight >= iPictureWidth)
                    {
                        pictureBox.Height = iPictureSize;
                        pictureBox.Width = (pictureBox.Height * iPictureWidth) / iPictureHeight;
                    }
                    else
                    {
                        pictureBox.Width = iPictureSize;
                        pictureBox.Height = (pictureBox.Width * iPictureHeight) / iPictureWidth;
                    }
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;      //2012.10.10
                }
                catch { }                                                       //2016.07.22
            }
            else if (e.ClickedItem.ToString() == "クリップボードに貼り付け")
            {
                // Copies the current picture, including any rotation, then reloads from disk so
                // the preview shows the file as saved again.
                Clipboard.SetImage(pictureBox.Image);                           //2012.10.10
                DF_FileStream_Open();                                           //2012.10.10
            }
            else if (e.ClickedItem.ToString() == "拡大表示")                      //2013.11.11
            {
                // Opens the viewer modally on the same path, so the reload below runs only after
                // it closes and replaces any rotation made in this form.
                V5_FormDF_ImageViewer formDF_ImageViewer = new V5_FormDF_ImageViewer(sFileNameFull, "", "SCREEN", "MIGRATION", "");
                formDF_ImageViewer.ShowDialog();                                //2013.11.04
                DF_FileStream_Open();                                           //2012.10.10
            }
        }

        /// <summary>
        /// Reads the file into pictureBox.Image with Zoom sizing; any failure is swallowed and
        /// leaves the previous image in place.
        /// </summary>
        public void DF_FileStream_Open()
        {
            try                                                             //2016.07.22
            {
                fileStream = new FileStream(sFileNameFull, FileMode.Open, FileAccess.Read);
                // Image.FromStream needs its stream for the image's lifetime, so the picture is
                // copied into a new Bitmap, letting the stream and the temporary image be released
                // while the preview keeps working.
                using (Image imageFromFile = Image.FromStream(fileStream))
                {
                    pictureBox.Image = new Bitmap(imageFromFile);
                }
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;              //2012.10.10
                fileStream.Close();
                fileStream.Dispose();
            }
            catch { }                                                       //2016.07.22
        }

        /// <summary>
        /// Fills all five sColorDescription slots in order from numbered entries read through
        /// ReadIni_TopFolder for the given folder.
        /// </summary>
        public void DF_Color_ReadRuleTopIniFile(string ruleTopFolderFull)
        {
            //2013.09.10, 09.12
            ReadIni_TopFolder readIni_TopFolder = new ReadIni_TopFolder();                   //2013.10.10
            sColorDescription[0] = readIni_TopFolder.ReadWriteInitFile(ruleTopFolderFull, 131, "READ", "");
            sColorDescription[1] = readIni_TopFolder.ReadWriteInitFile(ruleTopFolderFull, 132, "READ", "");
            sColorDescription[2] = readIni_TopFolder.ReadWriteInitFile(ruleTopFolderFull, 133, "READ", "");
            sColorDescription[3] = readIni_TopFolder.ReadWriteInitFile(ruleTopFolderFull, 134, "READ", "");
            sColorDescription[4] = readIni_TopFolder.ReadWriteInitFile(ruleTopFolderFull, 135, "READ", "");
        }
    }
}
