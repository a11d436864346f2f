/*
 * Fills the form's scrolling thumbnail panel with PictureBoxes, or its list view with rows, for
 * the current folder, search or colour condition, and handles mouse and menu events on those
 * thumbnails. Display_ImageList chooses how the thumbnails are loaded. In the directory case it
 * calls Thumbnails_Display_FromDirectory, which builds the pb array from sThumbnailNames and then
 * pads the panel with blank boxes. Every created box gets the same click, hover and double-click
 * handlers. Those handlers use the index fields iThumbnailNumAll, iThumbnailNumSelected and
 * iThumbnailNumColor to search pb, pbList or pbColor according to sDisplayOption. Selection state
 * lives in each box's Text ("Selected") and BackColor, and hover state lives in fields that the
 * tooltip, viewer and context menu read later.
 */
using System;
using System.IO;
using System.IO.Compression;

using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;


namespace DF_FileSearch
{
	public partial class V4_FormDF_FileSearch3 : System.Windows.Forms.Form
	{
		#region ===== サムネイルの表示

		/// <summary>
		/// Builds the "All" thumbnail view from the paths in sThumbnailNames. It inserts a
		/// directory caption whenever the source folder changes and creates one zoomed PictureBox
		/// per readable image. Afterwards it stores the count actually shown back in
		/// iThumbnailNumAll, so later index searches cover only filled pb slots.
		/// </summary>
		private void Thumbnails_Display_FromDirectory()
		{

			try{
                
				// These two mode strings tell the mouse handlers to search the pb array rather
				// than pbList or pbColor.
				sDisplayOption = "All";
			    sImageResizeMode = "FromDirectory";

				if(iThumbnailNumAll > 0){

				    sTopFolderFullPBAll = sTopFolderFull;
                    
				    #region ===== PiocureBox領域のクリアー

                    // The pb array is released and reallocated only when the call is not the
                    // result of a screen-size change; otherwise the existing array is reused.
                    if (!bScreenSizeChanged)
				    {
								DF_Release_PictureBox();

								listNum = iThumbnailNumAll;
								iPBListNum = listNum;
								pb = new PictureBox[listNum];
				    }

					#endregion 

					#region サムネイル表示数　限定

						// Caps the number of source entries examined at 10000. For example, 12000
						// names give listNum 10000, and entries past that index are never
						// displayed.
						if(iThumbnailNumAll < 10000 ){
							listNum = iThumbnailNumAll;
						}else{
							listNum = 10000;
						}

					#endregion 

					#region  サムネイルサイズ決定

                    // Box size shrinks as the count grows. For example, 1200 entries, when not
                    // below iImageSelectedNumMax, skip the first two tests and get 60x60, while
                    // 2000 get 50x50.
                    if (listNum < iImageSelectedNumMax)
                    {
                        //500未満は80*80
                        iPictureBoxHeight = 80;
                        iPictureBoxWidth = 80;
                    }
                    else if (listNum < 1000)
                    {
                        //500－1000未満は70*70
                        iPictureBoxHeight = 70;
                        iPictureBoxWidth = 70;
                    }
                    else if (listNum < 1500)
                    {
                        iPictureBoxHeight = 60;
                        iPictureBoxWidth = 60;
                    }
                    else
                    {
                        iPictureBoxHeight = 50;
                        iPictureBoxWidth = 50;
                    }

					#endregion 

					#region PictureBox配列の定義

					// pbLabel is sized to listNum because at most one caption is added per
					// examined entry, so topFolderLabelNumber cannot pass the end.
					sThumbnailFileNames = new string[listNum];
                    Label[] pbLabel = new Label[listNum];
                    int topFolderLabelNumber = 0;

                    #endregion 

					flowLayoutPanel.BringToFront();
					flowLayoutPanel.Controls.Clear();

					// The reading message is only shown for more than 1200 entries. DoEvents lets
					// it paint before the long loop blocks the UI thread.
					V5_FormDF_ReadingDataMessage formReading = new V5_FormDF_ReadingDataMessage();
                    if (listNum > 1200)
                    {
						formReading.Show();
						Application.DoEvents();
						System.Threading.Thread.Sleep(1);
                    }

					#region プログレスバーの最大値／最小値

					progressBar.Minimum = 0;
					progressBar.Maximum = listNum + iSQLitePositionOriginalFileName;
					// Value then rises by one per examined entry, reaching listNum + 1 at the end
					// of the loop.
					progressBar.Value = 1;

					#endregion

					#region アイキャッチ生成のタイミングを、データベースのインデックスより確認し、ディレクトリー情報または、データベース情報より読み込む

					int j = 0;

					//バインダー受入毎
					string sDirectoryForEachDB = "";
					// In Folder mode the previous-directory tracker starts at the top folder, so
					// no caption is added for files that sit directly in it. In other modes it
					// starts empty, so the first file always gets a caption.
					if(sCabinetBinderSelection == "Folder"){
						sDirectoryForEachDB = sTopFolderFull;
					}

					// i walks the source names while j counts only the boxes actually created.
					// Skipped entries (null, Thumb.db, unreadable) leave no gap in pb, so pb[j]
					// and sThumbnailNames[i] can diverge.
					for(int i=0;i<listNum;i++){
						// Any exception for a single entry is swallowed so one bad image does not
						// stop the rest. The progress bar still advances for that entry.
						try{
						if(sThumbnailNames[i] != null){

							if(!sThumbnailNames[i].Contains("Thumb.db")){

                            // Captions group thumbnails by the directory of the original file that
                            // the thumbnail path converts to, not by the thumbnail's own folder.
                            string sThubnailConvertedStr = dataFile.DF_Convert_FileName(sThumbnailNames[i], "THUMBNAIL-ORIGINAL");
                            string sDirectory = Path.GetDirectoryName(sThubnailConvertedStr);

							// A new caption is inserted only when the directory differs from the
							// previous entry's. Interleaved folders therefore produce repeated
							// captions, for example the sequence A, B, A gives three.
							if(sDirectoryForEachDB != sDirectory){
								sDirectoryForEachDB = sDirectory;
							     pbLabel[topFolderLabelNumber] = new System.Windows.Forms.Label();
                                 pbLabel[topFolderLabelNumber].Text = sDirectory;
								 // The caption is almost as wide as the panel, so the flow layout
								 // puts it on its own line above that folder's thumbnails.
								 pbLabel[topFolderLabelNumber].Width = flowLayoutPanel.Width - 50;
								 pbLabel[topFolderLabelNumber].Height = 20;
								 pbLabel[topFolderLabelNumber].BackColor = Color.FromArgb(240,240,240);
								 pbLabel[topFolderLabelNumber].TextAlign = ContentAlignment.MiddleLeft;
								 pbLabel[topFolderLabelNumber].ForeColor = Color.Green;
								 pbLabel[topFolderLabelNumber].Font = new Font("Meiryo UI", 8, FontStyle.Bold);
								 flowLayoutPanel.Controls.Add(pbLabel[topFolderLabelNumber]);
								 topFolderLabelNumber++;
							}

							pb[j] = new PictureBox();

							// The image is copied through a GDI bitmap handle so the box holds an
							// independent image. The file-backed Bitmap is disposed at the end of
							// the using block.
							using( System.Drawing.Bitmap image = new System.Drawing.Bitmap(sThumbnailNames[i]) ) {
								IntPtr hbitmap = image.GetHbitmap();
								pb[j].Image = System.Drawing.Image.FromHbitmap( hbitmap );
								// FromHbitmap does not take ownership of the handle from
								// GetHbitmap, so it is released here explicitly to avoid leaking a
								// GDI object per thumbnail.
								DeleteObject( hbitmap );

								pb[j].Width = iPictureBoxWidth;
								pb[j].Height = iPictureBoxHeight;

                                pb[j].SizeMode = PictureBoxSizeMode.Zoom;
								// The handlers read the thumbnail path back from Tag to find the
								// original file.
								pb[j].Tag = sThumbnailNames[i];	//サムネイルのフルパス
								pb[j].Cursor = Cursors.Hand;


								// AccessibleName carries the binder URL that MouseEnter copies
								// into sBinderURLCurrent. In Cabinet mode each entry has its own
								// URL, indexed by the source position i rather than j.
								if(sCabinetBinderSelection == "Binder"){
									pb[j].AccessibleName = sBinderURLCurrent;
								}else if(sCabinetBinderSelection == "Cabinet"){
									pb[j].AccessibleName = sDBBinderURL[i];
								}else{
									pb[j].AccessibleName = sBinderURLCurrent;
								}


								flowLayoutPanel.Controls.Add(pb[j]);
								pb[j].ContextMenuStrip = DFContextMenuStripImage;
								
								// A single repaint after the 201st source entry lets the first
								// screenful appear before the loop finishes.
								if(i == 200){
									flowLayoutPanel.Refresh();
								}

						       	pb[j].MouseClick += new System.Windows.Forms.MouseEventHandler( this.DF_PictureBox_MouseClick );
						       	pb[j].MouseMove += new System.Windows.Forms.MouseEventHandler( this.DF_PictureBox_MouseMove );
						       	pb[j].MouseEnter += new System.EventHandler( this.DF_PictureBox_MouseEnter );
						       	pb[j].MouseLeave += new System.EventHandler( this.DF_PictureBox_MouseLeave );

						       	pb[j].MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.DF_PictureBox_MouseDoubleClick );

								j++;
							}
							}
						}}catch(Exception){
							
						}
						progressBar.Value += 1;
 
					}

					#endregion 

					// From here on iThumbnailNumAll is the count of created boxes, not the number
					// of names supplied.
					iThumbnailNumAll = j;

                    if (formReading != null)
                    {
						formReading.Close();
                    }

					// Blank padding boxes are appended after the real thumbnails.
					Thumbnails_Display_AdditionalWhite(iSQLitePositionKWM4);
				}
                
				// The outer catch swallows any failure, so the progress bar is only reset when the
				// body completes.
				progressBar.Value = 0;
			}catch{
			}
		}

		#endregion 


        #region === Thumbnails_Display_AdditionalWhite(int nnum)

        /// <summary>
        /// 一番最後のThumb.dbのThumbnailが１行もないときは、そのままであるが
        /// 以降にThumb.dbがあるときは、１０くらいにして、４行位ないと一番最後の行が
        /// スクロールしないと表示されないという状況が起こる
        /// 
        /// 320x320xY＝１行だけなので、いくら増やしても１行しか増えない
        /// だから、１２０x１２０x７列xX＝分増やす必要がある
        /// </summary>
        private void Thumbnails_Display_AdditionalWhite(int num)
        {

            // Adds 100 blank boxes at the current thumbnail size, loading the white bitmap from
            // the Resources folder under the startup path each time. The num argument does not
            // affect the count.
            for (int i = 0; i < 100; i++)
            {
                PictureBox pb = new PictureBox();
                this.sExecFolderName = Application.StartupPath;

                string imgFullPath = sExecFolderName + @"\Resources\ImageWhite120x120.bmp";

                System.IO.FileStream fs =
                    new System.IO.FileStream(imgFullPath,
                        System.IO.FileMode.Open,
                        System.IO.FileAccess.Read);

                //PictureBoxに表示する
                pb.Image = System.Drawing.Image.FromStream(fs);
                fs.Close();

                    pb.Width = iPictureBoxWidth;
                    pb.Height = iPictureBoxHeight;


                flowLayoutPanel.Controls.Add(pb);

            }
        }

		#endregion 

		#region ===== DF_RadioButton_Clicked（ラジオボタンのクリック）

		private void DF_RadioButton_Clicked(object sender, System.EventArgs e)
		{

		}

		#endregion 

		#region ===== Display_File_List（リストビュー）

		/// <summary>
		/// Shows the list view for sTopFolderFull and picks one of four loading paths: Office mode,
		/// a pending text search, a pending colour search, or a plain directory scan. Nothing
		/// happens if the folder does not exist.
		/// </summary>
		private void Display_FileList()
		{
			listView.BringToFront();
			if(System.IO.Directory.Exists(sTopFolderFull))
			{
				labelFolderName.Text = sTopFolderFull;
				sTopFolderFullDisplayed = sTopFolderFull;

				// bInitialDisplay is set before any branch, so every path starts from a cleared
				// list.
				bInitialDisplay = true;
				listView.Items.Clear();

				#region エクセルで開く

				if(sOperation == "MS-OFFICE")
				{

					Read_DBEntriesBinder(sTopFolderFull);

					listView.Columns.Clear();
					listView.Items.Clear();
					DF_ListView_DisplayBinderHeader(sBinderURL);

                    // The folder header row is added only when the SQLite data for the folder
                    // holds no records.
                    if (dataFile.DF_SQLDataFile_CountRecord(sTopFolderFull) == 0)
					{
						DF_ListView_DisplayFolderHeader(sTopFolderFull);
					}
					DF_Start_SearchOperationDBTable();

				}

				#endregion

				#region 検索命令モード

                else if (bSearchConditionSet)
                {
                    Read_DBEntriesBinder(sTopFolderFull);

                    listView.Columns.Clear();
                    listView.Items.Clear();
                    DF_ListView_DisplayBinderHeader(sBinderURL);

                    if (dataFile.DF_SQLDataFile_CountRecord(sTopFolderFull) == 0)
                    {
                        DF_ListView_DisplayFolderHeader(sTopFolderFull);
                    }
                    DF_Start_SearchOperationDBTable();

                }
                else if (bColorConditionSet)
                {

                    // The colour branch loads binder entries but adds no header rows before
                    // Check_ColorValues fills the list from the raw colour input.
                    Read_DBEntriesBinder(sTopFolderFull);
                    listView.Columns.Clear();
                    listView.Items.Clear();
                    Check_ColorValues(sSearchColorInputRaw);

                }

				#endregion

				#region ディレクトリーのスキャンモード

				else
				{

					listView.Columns.Clear();
					listView.Items.Clear();
					DF_ListView_DisplayBinderHeader(sBinderURL);
					if(dataFile.DF_SQLDataFile_CountRecord(sTopFolderFull) == 0)
					{
						DF_ListView_DisplayFolderHeader(sTopFolderFull);
					}
					// The scan branch does not call Read_DBEntriesBinder first. It searches the
					// SQLite data for the whole folder.
					DF_Start_SearchOperationSQLiteAll(sTopFolderFull);
				}         

				#endregion

			}
		}

		#endregion 

		#region ===== Display_Image_List（サムネール表示）
 
        /// <summary>
        /// Switches to the thumbnail panel and reloads it for the current condition, then restores
        /// the last remembered scroll offset. Search and directory modes first load the thumbnail
        /// entries from the database. Colour mode goes straight to the colour search.
        /// </summary>
        private void Display_ImageList()
		{
            try
            {

                flowLayoutPanel.BringToFront();

                if (System.IO.Directory.Exists(sTopFolderFull))
                {
                    labelFolderName.Text = sTopFolderFull;
                    bSearchStart = false;

                    flowLayoutPanel.Controls.Clear();

                    if (bSearchConditionSet)
                    {
                        //このサブルーチンは、DBよりイメージファイルをカウントしているので、DBにないものは読み込まれない

                        Read_DBEntriesThumbnailBinder(sTopFolderFull);
                        DF_Start_SearchOperation_Image();
                    }
                    else if (bColorConditionSet)
                    {
                        DF_Start_SearchOperationColor();
                    }
                    else
                    {
                        Read_DBEntriesThumbnailBinder(sTopFolderFull);
                        Thumbnails_Display_FromDirectory();

                    }


                    try
                    {
                        // AutoScrollPosition reads back as negative coordinates but must be set
                        // with positive ones. Math.Abs converts the value saved by MouseMove, for
                        // example Y -640 becomes 640.
                        int j = Math.Abs(this.ptScroll.Y);
                        flowLayoutPanel.AutoScrollPosition = new Point(0, j);
                    }
                    catch { }

                }
            }
            catch
            {
                // On any failure only the progress bar is reset and the panel keeps whatever was
                // added so far.
                progressBar.Value = 0;
            }
 		}

		#endregion 

		#region ===== DF_PictureBox_MouseDoubleClick（左ダブルクリック）

        /// <summary>
        /// Owner-draw handler for the tooltip. It draws the background and border, then the text in
        /// brown within a fixed 1000x600 area offset 5 pixels from the corner. Longer text is
        /// clipped.
        /// </summary>
        public void DF_PictureBox_ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            System.Drawing.Font font;
            System.Drawing.RectangleF rect;

            System.Drawing.Graphics g = e.Graphics;
            try
            {


                font = new System.Drawing.Font("MS Gothic", 10, System.Drawing.FontStyle.Regular);

                e.DrawBackground();
                e.DrawBorder();

                rect = new RectangleF(5, 5, 1000, 600);

                string sText = e.ToolTipText;

                e.Graphics.DrawString(sText, font, Brushes.Brown, rect);


            }
            finally
            {
                if (g != null)
                {
                    g.Dispose();
                }
            }
        }


        /// <summary>
        /// On a left click, records which slot the clicked box occupies, toggles its selection, and
        /// with Shift held also marks every slot between the anchor and the clicked one. The
        /// clicked box becomes pictureBoxSelected.
        /// </summary>
        public void DF_PictureBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                flowLayoutPanel.Focus();

                System.Windows.Forms.PictureBox pb = (System.Windows.Forms.PictureBox)sender;
                Label label = new Label();
                Color cl = Color.Empty;

                // The trimmed Tag (the thumbnail path) becomes the current thumbnail name.
                sThumbnailNameFull = pb.Tag.ToString().Trim();

                if (sMainMode == "File")
                {

                    // The index search uses reference equality over the active array. If no slot
                    // matches, iImageSelected keeps its previous value.
                    for (int i = 0; i < iThumbnailNumAll; i++)
                    {
                        if (pb == this.pb[i])
                        {
                            iImageSelected = i;
                            break;
                        }
                    }


                }
                else if (sMainMode == "Image")
                {

                    if (sDisplayOption == "All")
                    {
                        for (int i = 0; i < iThumbnailNumAll; i++)
                        {
                            if (pb == this.pb[i])
                            {
                                iImageSelected = i;
                                break;
                            }
                        }
                    }
                    else if (sDisplayOption == "List")
                    {
                        for (int i = 0; i < iThumbnailNumSelected; i++)
                        {
                            if (pb == pbList[i])
                            {
                                iImageSelected = i;
                                break;
                            }
                        }
                    }
                    else if (sDisplayOption == "Color")
                    {
                        for (int i = 0; i < iThumbnailNumColor; i++)
                        {
                            if (pb == pbColor[i])
                            {
                                iImageSelected = i;
                                break;
                            }
                        }
                    }

                }

                #region ===== 個別選択／解除

                // Selection is stored in the box's Text and shown by its background colour.
                // Clicking a selected box clears both, and clicking an unselected one sets both.
                // The local label is never added to a form.
                if (pb.Text == "Selected")
                {
                    pb.BackColor = Color.FromArgb(250, 250, 250);
                    pb.Text = ""; 
                    label.BackColor = Color.FromArgb(250, 250, 250);
                    label.ForeColor = cl;

                }
                else
                {
                    pb.BackColor = Color.FromArgb(192, 192, 255);
                    pb.Text = "Selected";
                    label.BackColor = Color.Navy;
                    label.ForeColor = Color.White;
                }

                #endregion 

                if (this.bShiftKeyDown == true)
                {


                    // An index of -1 only moves the anchor and marks no range.
                    if (iImageSelected == -1)
                    {
                        iImageSelectedStart = iImageSelected;
                    }
                    else
                    {
                        // Anchor and target are swapped so the loop always runs upward, which
                        // leaves iImageSelected holding the larger index.
                        if (iImageSelectedStart > iImageSelected)
                        {
                            int itemp = iImageSelected;
                            iImageSelected = iImageSelectedStart;
                            iImageSelectedStart = itemp;
                        }

                        // Marks slots from the anchor up to but not including the larger index.
                        // For example, with anchor 3 and a Shift-click on 7, slots 3 to 6 are set
                        // here and 7 was already toggled above.
                        for (int i = iImageSelectedStart; i < iImageSelected; i++)
                        {
                            if (sDisplayOption == "All")
                            {

                                this.pb[i].Text = "Selected";
                                this.pb[i].BackColor = Color.FromArgb(192, 192, 255);

                            }
                            else if (sDisplayOption == "List")
                            {

                                pbList[i].Text = "Selected";
                                pbList[i].BackColor = Color.FromArgb(192, 192, 255);

                            }
                            else if (sDisplayOption == "Color")
                            {

                                pbColor[i].Text = "Selected";
                                pbColor[i].BackColor = Color.FromArgb(192, 192, 255);

                            }
                        }
                    }

                }
                else if (bShiftKeyDown == false)
                {
                    // A click without Shift makes the clicked slot the anchor for the next
                    // Shift-click.
                    iImageSelectedStart = iImageSelected;
                }

                pictureBoxSelected = pb;

            }

            
        }
 

        /// <summary>
        /// Opens the viewer modally for the original file remembered by the last MouseEnter, not
        /// for the thumbnail that raised the event. It only opens if that file still exists.
        /// sImageColorCurrent, passed in, was also set during that hover.
        /// </summary>
        public void DF_PictureBox_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                string imgFullPath = sFileNameMouseEnter;
                if (System.IO.File.Exists(imgFullPath))
                {
					//---------------
					// 画像ビューア起動
					//---------------

                    V5_FormDF_ImageViewer dfImageViewer6 = new V5_FormDF_ImageViewer(imgFullPath, sExecFolderName, sImageSize, "IMAGE", this.sTopFolderRuleFull, this.sCabinetNameCurrent, sImageColorCurrent, "", "");
                    dfImageViewer6.ShowDialog();
                }
            }
        }

        #endregion

        #region ===== DF_PictureBox_MouseEnter （MOUSE_MOVE）



        /// <summary>
        /// Saves the cursor position offset by 20 pixels, which MouseEnter uses to place the
        /// tooltip. It also saves the panel's scroll position, which Display_ImageList restores
        /// after a reload.
        /// </summary>
        public void DF_PictureBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            flowLayoutPanel.Focus();

            this.pMousePoint.X = e.Location.X + 20;
            this.pMousePoint.Y = e.Location.Y + 20;

            this.ptScroll.X = flowLayoutPanel.AutoScrollPosition.X;
            this.ptScroll.Y = flowLayoutPanel.AutoScrollPosition.Y;
        }

        /// <summary>
        /// On hover, records the box, its binder URL and its original file name, counts selected
        /// boxes, and builds and optionally shows the tooltip. The fields set here drive the
        /// double-click viewer and the context menu.
        /// </summary>
        public void DF_PictureBox_MouseEnter(object sender, System.EventArgs e)
        {
			System.Windows.Forms.PictureBox pb = (System.Windows.Forms.PictureBox)sender;
			pictureBoxSelected = pb;

            string smallImageFullPath = pb.Tag.ToString().Trim();
 
            // Both values are reset first, so a box not found in the active array leaves an empty
            // file name and a count of zero.
            sSelectedImageNameFull = "";
            iPictureBoxSelectedNum = 0;

            if (pb.AccessibleName != null)
            {
                sBinderURLCurrent = pb.AccessibleName.ToString().Trim();
            }

            if (sDisplayOption == "All")
            {
                // The count stops at the break, so it covers only selected slots up to and
                // including the hovered one. For example, with slots 2 and 9 selected, hovering
                // slot 5 gives 1.
                for (int i = 0; i < iThumbnailNumAll; i++)
                {
                    //現在選択されている件数をカウントすることで、メニューの文言の重複表示を避ける
                    if (this.pb[i].Text == "Selected")
                    {
                        iPictureBoxSelectedNum += 1;
                    }
 
                    if (pb == this.pb[i])
                    {
                        sSelectedImageNameFull = dataFile.DF_Convert_FileName(smallImageFullPath, "THUMBNAIL-ORIGINAL");
                        iImageSelectedMouseEnter = i;
                        break;
                    }
                }
            }
            else if (sDisplayOption == "List")
            {
                for (int i = 0; i < iThumbnailNumSelected; i++)
                {
                    //現在選択されている件数をカウントすることで、メニューの文言の重複表示を避ける
                    if (this.pbList[i].Text == "Selected")
                    {
       

                        iPictureBoxSelectedNum += 1;
                    }

                    if (pb == pbList[i])
                    {
                        sSelectedImageNameFull = dataFile.DF_Convert_FileName(smallImageFullPath, "THUMBNAIL-ORIGINAL");
                        iImageSelectedMouseEnter = i;
                        break;
                    }
                }
            }
            else if (sDisplayOption == "Color")
            {
                for (int i = 0; i < iThumbnailNumColor; i++)
                {
                    //現在選択されている件数をカウントすることで、メニューの文言の重複表示を避ける
                    if (this.pbColor[i].Text == "Selected")
                    {
                        iPictureBoxSelectedNum += 1;
                    }

                    if (pb == pbColor[i])
                    {
                        sSelectedImageNameFull = dataFile.DF_Convert_FileName(smallImageFullPath, "THUMBNAIL-ORIGINAL");
                        iImageSelectedMouseEnter = i;
                        break;
                    }
                }
            }


            // The original file name stored here is what the double-click handler opens.
            this.sThumbnailNameMouseEnter = smallImageFullPath;
			this.sFileNameMouseEnter = sSelectedImageNameFull;

			// The text is built even when tooltips are off. Building it also updates
			// sImageColorCurrent from the record's colour code.
			string strToolTip = ToolTip_CreateText(sSelectedImageNameFull);
			if(sToolTipDisplay == "DISPLAY"){
				pbTp.BackColor = System.Drawing.Color.White;
				pbTp.ForeColor = System.Drawing.Color.Brown;

				pbTp.Show(strToolTip, pb, this.pMousePoint);
			}

		}

		#endregion 

		#region ===== PictureBox_MouseLeave（MOUSE_LEAVE）

		/// <summary>
		/// Hides the tooltip for the box being left, but only when tooltips are enabled, matching
		/// the condition under which MouseEnter showed it.
		/// </summary>
		public void DF_PictureBox_MouseLeave(object sender, System.EventArgs e)
		{
			if(sToolTipDisplay == "DISPLAY"){
				System.Windows.Forms.PictureBox pb = (System.Windows.Forms.PictureBox)sender;
				pbTp.Hide(pb);
			}
		}

		#endregion 

		#region ===== ToolTip_CreateText

		/// <summary>
		/// Reads the SQLite record for the original file and composes a multi-line tooltip with
		/// sections for name, colour, keywords, shooting date and time, tag and explanation. If the
		/// record cannot be read, it returns an empty string.
		/// </summary>
		private string ToolTip_CreateText(string fileNameFull)
		{
			string strTip = "";

			if ( dataFile.DF_SQLDataFile_ReadRecord(fileNameFull))
			{
				// Copies the first 68 record fields, so sSQLiteDataList must hold at least 68
				// entries once a read succeeds. The multi-keyword values are taken from this copy.
				string[] descriptorChars = new string[68];
				for(int i=0;i<68;i++){
					descriptorChars[i] = dataFile.sSQLiteDataList[i];
				}
 
				//ファイル名
				string strFileName = System.IO.Path.GetFileName(sSelectedImageNameFull);
				strFileName = dataFile.Format_ToolTipTextLine(strFileName);

				//ファイル容量
				System.IO.FileInfo fi = new System.IO.FileInfo(fileNameFull);
		        Int64 size = fi.Length;
		      	dataFile.DF_ConvertToByte(size);


				//イメージ作成日
				string sImageCreationDate = dataFile.sSQLiteDataList[iSQLitePositionMigrationDateTime];




				DateTime SaveTime = fi.CreationTime;
				string createtime = SaveTime.ToString();

				SaveTime = fi.LastWriteTime;
				string writetime = SaveTime.ToString();

				SaveTime = fi.LastAccessTime;
				string lastvisited = SaveTime.ToString();

				#region ファイル名の表示

				// Field 1 of the record is read as the stored file path and formatted for a
				// tooltip line.
				string strFilePath = dataFile.sSQLiteDataList[1];

				strFilePath = dataFile.Format_ToolTipTextLine(strFilePath);

				string strFilePathName = System.IO.Path.GetDirectoryName(fileNameFull);

				#endregion

				#region ファイルの整理情報の表示 

				string strKeyWordSingle1 = dataFile.sSQLiteDataList[iSQLitePositionKWS1];
				string strKeyWordSingle2 = dataFile.sSQLiteDataList[iSQLitePositionKWS2];
				string strKeyWordSingle3 = dataFile.sSQLiteDataList[iSQLitePositionKWS3];
				string strKeyWordSingle4 = dataFile.sSQLiteDataList[iSQLitePositionKWS4];

				string strKeyWord1 = descriptorChars[iSQLitePositionKWM1];
				string strKeyWord2 = descriptorChars[iSQLitePositionKWM2];
				string strKeyWord3 = descriptorChars[iSQLitePositionKWM3];
				string strKeyWord4 = descriptorChars[iSQLitePositionKWM4];
				string strKeyWord5 = descriptorChars[iSQLitePositionKWM5];
				string strKeyWord6 = descriptorChars[iSQLitePositionKWM6];

				// 撮影日--------------------
				string strPictureDate = dataFile.sSQLiteDataList[iSQLitePositionPictureDate];
				string strPictureTime = dataFile.sSQLiteDataList[iSQLitePositionPictureTime];
				string strCameraMake = dataFile.sSQLiteDataList[iSQLitePositionCameraMaker];
				string strCameraType = dataFile.sSQLiteDataList[iSQLitePositionCameraType];

                strPictureDate = dataFile.DF_Reformat_MigrationDate(strPictureDate);
                strPictureTime = dataFile.DF_Reformat_MigrationTime(strPictureTime);

				// タグ--------------------
				string strFreeKeyWord = dataFile.sSQLiteDataList[iSQLitePositionTag];
				string strExplanation = dataFile.sSQLiteDataList[iSQLitePositionExplanation];

				strFreeKeyWord = dataFile.Format_ToolTipTextLine(strFreeKeyWord);
				strExplanation = dataFile.Format_ToolTipTextLine(strExplanation);

				string sColor = "";
				// Field 8 of the record is the colour code, which is also stored as the current
				// image colour for the viewer.
				string sColorCode = dataFile.sSQLiteDataList[8];

				string[] sColorRuleYaml = new string[6];
				sImageColorCurrent = sColorCode;
				// In Cabinet mode every colour label is the fixed cabinet prefix. Otherwise the
				// labels come from the binder's colour rule file, and indexes 0 to 4 are used
				// below.
				if(this.sCabinetBinderSelection == "Cabinet"){
					for (int i = 0; i < 6;i++ ){
						sColorRuleYaml[i] ="(キャビネット) ";
					}
				}else{
					sColorRuleYaml = dataFile.DF_Color_ReadRuleTopIniFile(sBinderURL,"");
				}

				// Codes DFColor1 to DFColor5 map to rule labels 0 to 4 plus a colour name. Any
				// other code leaves the colour line empty.
				if (sColorCode == "DFColor1") {
					sColor = sColorRuleYaml[0] + "（赤）" ;
				}else if (sColorCode == "DFColor2") {
					sColor = sColorRuleYaml[1] + "（ピンク）";
				}else if (sColorCode == "DFColor3") {
					sColor = sColorRuleYaml[2] + "（青）";
				}else if (sColorCode == "DFColor4") {
					sColor = sColorRuleYaml[3] + "（緑）";
				}else if (sColorCode == "DFColor5") {
					sColor = sColorRuleYaml[4] + "（紫）";
				}

				// Four layouts are chosen by whether any multi keyword and any single keyword are
				// non-empty. A section appears only if at least one of its values is non-empty,
				// but then all of its bullets are printed, including empty ones.
				if (strKeyWord1.Length > 0 || strKeyWord2.Length > 0 || strKeyWord3.Length > 0 || strKeyWord4.Length > 0 || strKeyWord5.Length > 0 || strKeyWord6.Length > 0)
				{
				    if (strKeyWordSingle1.Length > 0 || strKeyWordSingle2.Length > 0 || strKeyWordSingle3.Length > 0 || strKeyWordSingle4.Length > 0)
				    {
						strTip +=
						"[ファイル名]"            + "\r\n" +
						"・" + strFileName          + "\r\n" +
						"[カラー]"          + "\r\n" +
						"・" + sColor +
						"\r\n\r\n[キーワード（単）]"         + "\r\n" +
						"・" + strKeyWordSingle1    + "\r\n" +           
						"・" + strKeyWordSingle2    + "\r\n" +        
						"・" + strKeyWordSingle3    + "\r\n" +            
						"・" + strKeyWordSingle4    + "\r\n" +       
						"\r\n[キーワード（連）]"         + "\r\n" +
						"・" + strKeyWord1          + "\r\n" +          
						"・" + strKeyWord2          + "\r\n" +       
						"・" + strKeyWord3          + "\r\n" +         
						"・" + strKeyWord4          + "\r\n" +                   
						"・" + strKeyWord5          + "\r\n" +            
						"・" + strKeyWord6          + "\r\n" +
						"\r\n\r\n[撮影日時]"          + "\r\n" +
						"・" + strPictureDate       + "  " + strPictureTime + "\r\n" +
	                    "[自由タグ]"          + "\r\n" +
	                    "・" + strFreeKeyWord       + "\r\n" + 
	                    "[説明文]"          + "\r\n" +
						"・" + strExplanation;
				    }
				    else
				    {
						strTip += 
						"[ファイル名]"            + "\r\n" +
						"・" + strFileName          + "\r\n" +
						"[カラー]"          + "\r\n" +
						"・" + sColor +
						"\r\n\r\n[キーワード（連）]"         + "\r\n" +
						"・" + strKeyWord1          + "\r\n" +          
						"・" + strKeyWord2          + "\r\n" +       
						"・" + strKeyWord3          + "\r\n" +         
						"・" + strKeyWord4          + "\r\n" +                   
						"・" + strKeyWord5          + "\r\n" +            
						"・" + strKeyWord6          + "\r\n" +
						"\r\n\r\n[撮影日時]"          + "\r\n" +
						"・" + strPictureDate       + "  " + strPictureTime + "\r\n" +
	                    "[自由タグ]"          + "\r\n" +
	                    "・" + strFreeKeyWord       + "\r\n" + 
	                    "[説明文]"          + "\r\n" +
						"・" + strExplanation;
				    }
				}
				else
				{
				    if (strKeyWordSingle1.Length > 0 || strKeyWordSingle2.Length > 0 || strKeyWordSingle3.Length > 0 || strKeyWordSingle4.Length > 0)
				    {
						strTip += 
						"[ファイル名]"            + "\r\n" +
						"・" + strFileName          + "\r\n" +
						"[カラー]"          + "\r\n" +
						"・" + sColor +
						"\r\n\r\n[キーワード（単）]"         + "\r\n" +
						"・" + strKeyWordSingle1    + "\r\n" +           
						"・" + strKeyWordSingle2    + "\r\n" +        
						"・" + strKeyWordSingle3    + "\r\n" +            
						"・" + strKeyWordSingle4    + "\r\n" +       
						"\r\n\r\n[撮影日時]"          + "\r\n" +
						"・" + strPictureDate       + "  " + strPictureTime + "\r\n" +
	                    "[自由タグ]"          + "\r\n" +
	                    "・" + strFreeKeyWord       + "\r\n" + 
	                    "[説明文]"          + "\r\n" +
						"・" + strExplanation;
				    }
				    else
				    {
						strTip += 
						"[ファイル名]"            + "\r\n" +
						"・" + strFileName          + "\r\n" +
						"[カラー]"          + "\r\n" +
						"・" + sColor +
						"\r\n\r\n[撮影日時]"          + "\r\n" +
						"・" + strPictureDate       + "  " + strPictureTime + "\r\n" +
	                    "[自由タグ]"          + "\r\n" +
	                    "・" + strFreeKeyWord       + "\r\n" + 
	                    "[説明文]"          + "\r\n" +
						"・" + strExplanation;
				    }
				}

				#endregion
			}
			// Returns an empty string when the record read fails, and the tooltip then shows
			// nothing.
			return strTip;
		}
		#endregion 

		#region ===== DF_PictureBox_OpenContextMenu（右クリックメニュー）

		/// <summary>
		/// Rebuilds the thumbnail context menu each time it opens: it refreshes the selected count
		/// and binder-owner state, then adds the Image or File item set. Any other main mode leaves
		/// the menu empty.
		/// </summary>
		private void DF_PictureBox_OpenContextMenu(object sender, System.ComponentModel.CancelEventArgs e)
		{

			DFContextMenuStripImage.Items.Clear();
			this.DF_PictureBox_SelectedNum();

			dataFile.DF_Check_UserIsBinderOwner(sBinderURLCurrent);

			if(sMainMode == "Image"){
				DFContextMenuStripImage.Items.Add("拡大表示");
				DFContextMenuStripImage.Items.Add("-");
				DFContextMenuStripImage.Items.Add("右９０度回転");
				DFContextMenuStripImage.Items.Add("左９０度回転");
				DFContextMenuStripImage.Items.Add("-");
	 			DFContextMenuStripImage.Items.Add("印刷");
				DFContextMenuStripImage.Items.Add("-");
				DFContextMenuStripImage.Items.Add("　名前の変更");
				DFContextMenuStripImage.Items.Add("　名前を付けて保存");
				DFContextMenuStripImage.Items.Add("　コピー（他の「バインダー・フォルダ」へ）");
				DFContextMenuStripImage.Items.Add("　コピー（クリップボードへ）");
				DFContextMenuStripImage.Items.Add("　移動（他の「バインダー・フォルダ」へ）");				
				DFContextMenuStripImage.Items.Add("　削除");						
				DFContextMenuStripImage.Items.Add("-");
				DFContextMenuStripImage.Items.Add("付加情報の表示");
				DFContextMenuStripImage.Items.Add("-");
				DFContextMenuStripImage.Items.Add("　カラーコードの編集");
				DFContextMenuStripImage.Items.Add("　キーワード（単体）の編集");
				DFContextMenuStripImage.Items.Add("　タグの編集");
				DFContextMenuStripImage.Items.Add("　説明文の編集");
				DFContextMenuStripImage.Items.Add("-");
				DFContextMenuStripImage.Items.Add("　印刷 　（拡大／印刷位置調整）");
				DFContextMenuStripImage.Items.Add("-");
				DFContextMenuStripImage.Items.Add("関連写真の追加");
				DFContextMenuStripImage.Items.Add("関連写真の表示");
				DFContextMenuStripImage.Items.Add("-");
				DFContextMenuStripImage.Items.Add("メニューを閉じる");

				// Icon positions are item indexes: in this list 14 is the additional-information
				// item and 16 the colour-code edit. Inserting an item above them shifts both.
				DFContextMenuStripImage.Items[14].ImageIndex = 18;
				DFContextMenuStripImage.Items[16].ImageIndex = 13;

			}else if(sMainMode == "File"){

				DFContextMenuStripImage.Items.Add("拡大表示");
				DFContextMenuStripImage.Items.Add("-");
				DFContextMenuStripImage.Items.Add("右９０度回転");
				DFContextMenuStripImage.Items.Add("左９０度回転");
				DFContextMenuStripImage.Items.Add("-");
				DFContextMenuStripImage.Items.Add("　クリップボードにコピー");
				DFContextMenuStripImage.Items.Add("　印刷");
				DFContextMenuStripImage.Items.Add("-");
				DFContextMenuStripImage.Items.Add("付加情報の表示");
				DFContextMenuStripImage.Items.Add("-");
				DFContextMenuStripImage.Items.Add("メニューを閉じる");
				// In the shorter File list, index 8 is the additional-information item.
				DFContextMenuStripImage.Items[8].ImageIndex = 18;
			}

			// Leaving Cancel false lets the rebuilt menu open.
			e.Cancel = false;
			}

		#endregion 

	}
}
