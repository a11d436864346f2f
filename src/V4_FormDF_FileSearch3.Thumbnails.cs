/*
 * Builds and refreshes the form's thumbnail gallery and file list view. Thumbnail grids are filled
 * into flowLayoutPanel from a selected list, from a file list, or by re-laying the existing
 * PictureBox array at a new size. Each PictureBox keeps its thumbnail path in Tag and shares the
 * same mouse and context-menu handlers. The two Read_DBEntries methods copy rows from a folder's
 * SQLite FileInfo table into parallel arrays, packed by a counter of matched entries, for other
 * display code to read. DF_Create_Thumbnail writes scaled thumbnails, and rotation calls it after
 * rewriting the original file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DF_FileSearch
{
	public partial class V4_FormDF_FileSearch3 : Form
	{
		/// <summary>
		/// Shows the first iThumbnailNumSelected paths of sThumbnailSelected in pbList. A green
		/// heading label is inserted whenever the original's directory differs from the previous
		/// item's. When bScreenSizeChanged is set, the old pbList is kept, so it must already hold
		/// at least that many slots because the loop indexes it up to that count.
		/// </summary>
		private void Thumbnails_Display_FromList()
		{
			sDisplayOption = "List";
			sImageResizeMode = "FromList";
			if (!bScreenSizeChanged)
			{
				DF_Release_PictureBoxList();
				iPBListNum = iThumbnailNumSelected;
				pbList = new PictureBox[iThumbnailNumSelected];
			}
			// The count is capped at 10000 here, after pbList was sized; the name arrays below use
			// the capped value.
			if (iThumbnailNumSelected >= 10000)
			{
				iThumbnailNumSelected = 10000;
			}
			// Box size shrinks as listNum grows: under 500 gives 80, 500–999 gives 70, 1000–1499
			// gives 60, and anything larger gives 50. For example, listNum 700 gives 70x70 boxes.
			if (listNum < 500)
			{
				iPictureBoxHeight = 80;
				iPictureBoxWidth = 80;
			}
			else if (listNum >= 500 && listNum < 1000)
			{
				iPictureBoxHeight = 70;
				iPictureBoxWidth = 70;
			}
			else if (listNum >= 1000 && listNum < 1500)
			{
				iPictureBoxHeight = 60;
				iPictureBoxWidth = 60;
			}
			else
			{
				iPictureBoxHeight = 50;
				iPictureBoxWidth = 50;
			}
			sThumbnailFileNames = new string[iThumbnailNumSelected];
			sFileNameListListImage = new string[iThumbnailNumSelected];
			flowLayoutPanel.BringToFront();
			flowLayoutPanel.Controls.Clear();
			_ = sToolTipDisplay == "DISPLAY";
			V5_FormDF_ReadingDataMessage v5_FormDF_ReadingDataMessage = new V5_FormDF_ReadingDataMessage();
			// The waiting form is created every time but shown only above 1200 items. DoEvents
			// lets it paint before the loop blocks the UI thread, and it is closed after the loop
			// either way.
			if (iThumbnailNumSelected > 1200)
			{
				v5_FormDF_ReadingDataMessage.Show();
				Application.DoEvents();
				Thread.Sleep(1);
			}
			progressBar.Minimum = 0;
			// The extra 20 on Maximum keeps Value, which starts at 1 and rises once per item, at
			// or below Maximum: 1 + n never exceeds n + 20.
			progressBar.Maximum = iThumbnailNumSelected + 20;
			progressBar.Value = 1;
			Label[] array = new Label[iThumbnailNumSelected];
			int num = 0;
			string text = "";
			// In Folder mode, seeding the previous directory with the top folder suppresses a
			// heading for files directly in it. In other modes the first item always gets a
			// heading.
			if (sCabinetBinderSelection == "Folder")
			{
				text = sTopFolderFull;
			}
			for (int i = 0; i < iThumbnailNumSelected; i++)
			{
				pbList[i] = new PictureBox();
				// The pixels go through a GDI bitmap handle. Image.FromHbitmap makes its own copy,
				// so the handle is freed at once with DeleteObject, and the displayed image no
				// longer depends on the disposed file bitmap.
				using (Bitmap bitmap = new Bitmap(sThumbnailSelected[i]))
				{
					IntPtr hbitmap = bitmap.GetHbitmap();
					pbList[i]!.Image = Image.FromHbitmap(hbitmap);
					DeleteObject(hbitmap);
					pbList[i]!.Width = iPictureBoxWidth;
					pbList[i]!.Height = iPictureBoxHeight;
					pbList[i]!.SizeMode = PictureBoxSizeMode.Zoom;
					// Tag carries the thumbnail path. This line and later resize and handler code
					// map it back to the original with the "THUMBNAIL-ORIGINAL" conversion.
					pbList[i]!.Tag = sThumbnailSelected[i];
					pbList[i]!.Cursor = Cursors.Hand;
					string text2 = dataFile.DF_Convert_FileName(pbList[i]!.Tag.ToString(), "THUMBNAIL-ORIGINAL");
					string text3 = Path.GetDirectoryName(text2);
					string text4 = dataFile.DF_RuleData_CheckBelongToRule(text3);
					// AccessibleName is used as a per-box data slot holding the rule result for
					// the original's directory.
					pbList[i]!.AccessibleName = text4;
					// A heading is added only on a change of directory, so a folder gets a single
					// heading only if its items are consecutive in sThumbnailSelected. The label
					// array can hold one label per item, which is the most this can add.
					if (text != text3)
					{
						text = text3;
						array[num] = new Label();
						array[num].Text = text3;
						array[num].Width = flowLayoutPanel.Width - 50;
						array[num].Height = 20;
						array[num].BackColor = Color.FromArgb(240, 240, 240);
						array[num].TextAlign = ContentAlignment.MiddleLeft;
						array[num].ForeColor = Color.Green;
						array[num].Font = new Font("Meiryo UI", 8f, FontStyle.Bold);
						flowLayoutPanel.Controls.Add(array[num]);
						num++;
					}
					flowLayoutPanel.Controls.Add(pbList[i]);
					// A single refresh after item 200 paints the first screenful before the long
					// loop ends.
					if (i == 200)
					{
						flowLayoutPanel.Refresh();
					}
					// sFileNameListListImage stays parallel to pbList by index i, holding each
					// box's original path.
					sFileNameListListImage[i] = dataFile.DF_Convert_FileName(sThumbnailSelected[i], "THUMBNAIL-ORIGINAL");
					pbList[i]!.MouseDoubleClick += DF_PictureBox_MouseDoubleClick;
					pbList[i]!.MouseClick += DF_PictureBox_MouseClick;
					pbList[i]!.ContextMenuStrip = DFContextMenuStripImage;
					pbList[i]!.MouseMove += DF_PictureBox_MouseMove;
					pbList[i]!.MouseEnter += DF_PictureBox_MouseEnter;
					pbList[i]!.MouseLeave += DF_PictureBox_MouseLeave;
					progressBar.Value++;
				}
			}
			v5_FormDF_ReadingDataMessage.Close();
			Thumbnails_Display_AdditionalWhite(50);
		}

		private void DF_PrintPreview_Load(object sender, EventArgs e)
		{
			// The preview dialog always previews the full-image print document.
			DFPrintPreviewDialog.Document = DFPrintDocumentFull;
		}

		private void DF_Print_ImageFull(object sender, PrintPageEventArgs e)
		{
			// PrintPage handler; it passes the form's current print settings and file names to the
			// shared print routine.
			dataFile.DF_Print_ImageFull(e, sPrintImageFullSizeNameFull, bPrintOrientation, dPageSizeFactorW, dPageSizeFactorH, iPageSizeActualW, iPageSizeActualH, sFileNameWITH);
		}

		/// <summary>
		/// Clicking a node in the cabinet/binder tree switches to the list view and starts a
		/// file-system search on the node's full path.
		/// </summary>
		private void DF_NodeSelected_CabinetBinder2(object sender, TreeNodeMouseClickEventArgs e)
		{
			object selectedNode = treeViewCabinetBinder2.SelectedNode;
			listView.Visible = true;
			splitContainer.Visible = true;
			listView.BringToFront();
			buttonFileOrganize.Visible = true;
			buttonSelectAll.Visible = false;
			buttonSelectNO.Visible = false;
			// The root node holds the folder name only; the base in front of it makes the path full.
			string fullPath = e.Node.FullPath.Contains(sTopURLBase) ? e.Node.FullPath : sTopURLBase + "\\" + e.Node.FullPath;
			// Example: a node path "A\B" that does not contain sTopURLBase becomes sTopURLBase +
			// "\A\B".
			try
			{
				if (e.Button == MouseButtons.Left)
				{
					TreeViewHitTestInfo treeViewHitTestInfo = treeViewCabinetBinder2.HitTest(e.Location);
					// Clicks on the expand/collapse glyph only toggle the node; the list is
					// cleared and searched only for left clicks elsewhere on the node.
					if (treeViewHitTestInfo.Location != TreeViewHitTestLocations.PlusMinus)
					{
						listView.Clear();
						DF_Start_SearchOperationSystemIO(fullPath);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are recorded and cleared, so a failed search leaves the list cleared but
				// raises nothing to the caller.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Shows thumbnails for the originals in fileList, skipping non-picture files and files
		/// whose thumbnail is not on disk. num counts only the boxes actually shown, so pb is
		/// packed from index 0. For example, 5 files with 2 skipped fill pb[0..2], leave pb[3..4]
		/// null, and set iThumbnailNumAll to 3.
		/// </summary>
		private void Thumbnails_Display_FromFileList(string[] fileList, int fileNum)
		{
			try
			{
				iThumbnailNumAll = fileNum;
				// A zero or negative count resets the progress bar and returns before anything is
				// released, so the current boxes stay on screen.
				if (fileNum <= 0)
				{
					progressBar.Value = 0;
					return;
				}
				DF_Release_PictureBoxList();
				// iPBListNum records the uncapped count, while pb and sThumbnailFileNames use the
				// count capped at 10000.
				iPBListNum = fileNum;
				if (fileNum >= 10000)
				{
					fileNum = 10000;
				}
				pb = new PictureBox[fileNum];
				sThumbnailFileNames = new string[fileNum];
				flowLayoutPanel.BringToFront();
				flowLayoutPanel.Controls.Clear();
				_ = sToolTipDisplay == "DISPLAY";
				V5_FormDF_ReadingDataMessage v5_FormDF_ReadingDataMessage = new V5_FormDF_ReadingDataMessage();
				if (fileNum > 1200)
				{
					v5_FormDF_ReadingDataMessage.Show();
					Application.DoEvents();
					Thread.Sleep(1);
				}
				progressBar.Minimum = 0;
				progressBar.Maximum = listNum + 20;
				progressBar.Value = 1;
				int num = default(int);
				num = 0;
				int num2 = default(int);
				num2 = fileNum - 1;
				for (int i = 0; i <= num2; i++)
				{
					try
					{
						if (!dataFile.DF_Check_PictureFile(fileList[i]))
						{
							continue;
						}
						string directoryName = Path.GetDirectoryName(fileList[i]);
						string fileName = Path.GetFileName(fileList[i]);
						string text = dataFile.DF_Convert_FileName(fileName, "THUMBNAIL");
						// The thumbnail path is the directory name joined directly to the
						// converted file name; no separator is added here.
						string text2 = directoryName + text;
						if (!File.Exists(text2))
						{
							continue;
						}
						pb[num] = new PictureBox();
						using (Bitmap bitmap = new Bitmap(text2))
						{
							IntPtr hbitmap = bitmap.GetHbitmap();
							pb[num]!.Image = Image.FromHbitmap(hbitmap);
							DeleteObject(hbitmap);
							pb[num]!.Width = iPictureBoxWidth;
							pb[num]!.Height = iPictureBoxHeight;
							pb[num]!.SizeMode = PictureBoxSizeMode.Zoom;
							pb[num]!.Tag = text2;
							pb[num]!.Cursor = Cursors.Hand;
							// Binder and Folder modes both give every box sBinderURL. Cabinet mode
							// takes a per-entry URL from sBinderURLList, indexed by the shown-box
							// counter num rather than by the file index i.
							if (sCabinetBinderSelection == "Binder")
							{
								pb[num]!.AccessibleName = sBinderURL;
							}
							else if (sCabinetBinderSelection == "Cabinet")
							{
								pb[num]!.AccessibleName = sBinderURLList[num];
							}
							else
							{
								pb[num]!.AccessibleName = sBinderURL;
							}
							flowLayoutPanel.Controls.Add(pb[num]);
							pb[num]!.ContextMenuStrip = DFContextMenuStripImage;
							// The refresh is keyed to the file index i, so it fires when file 200
							// is reached, whether or not earlier files were skipped.
							if (i == 200)
							{
								flowLayoutPanel.Refresh();
							}
							pb[num]!.MouseDoubleClick += DF_PictureBox_MouseDoubleClick;
							pb[num]!.MouseClick += DF_PictureBox_MouseClick;
							pb[num]!.MouseMove += DF_PictureBox_MouseMove;
							pb[num]!.MouseEnter += DF_PictureBox_MouseEnter;
							pb[num]!.MouseLeave += DF_PictureBox_MouseLeave;
							num++;
							progressBar.Value++;
						}
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
				// The final count replaces the fileNum stored at the start, so later code sees
				// only boxes that were actually created.
				iThumbnailNumAll = num;
				v5_FormDF_ReadingDataMessage?.Close();
				Thumbnails_Display_AdditionalWhite(50);
				progressBar.Value = 0;
			}
			catch (Exception ex2)
			{
				ProjectData.SetProjectError(ex2);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// For each name in fileNameList, fetches the FileInfo row whose FileName matches from the
		/// folder's SQLite file. It copies column ordinals 2, 8 and 40, plus the file size from
		/// disk, into the sDB arrays at index num. Matches are packed at the front, and iFileNumAll
		/// becomes the number of matches.
		/// </summary>
		private void Read_DBEntriesFromImageList(string folderName, string[] fileNameList, int fileNum)
		{
			string path = "";
			path = dataFile.DF_SQLDataFile_GetName("", folderName);
			try
			{
				sDBFileNameAlone = new string[fileNum];
				sDBFileNameFull = new string[fileNum];
				sDBFileNameColor = new string[fileNum];
				sDBColor = new string[fileNum];
				sDBMigrationDateTime = new string[fileNum];
				sDBFileSize = new string[fileNum];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			string connectionString = string.Format("Data Source={0}", path);
			int num = 0;
			try
			{
				using SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString);
				using SQLiteCommand sQLiteCommand = sQLiteConnection.CreateCommand();
				try
				{
					int num2 = fileNum - 1;
					for (int i = 0; i <= num2; i++)
					{
						string fileName = Path.GetFileName(fileNameList[i]);
						// The connection is opened for each file and closed on both the no-match
						// and match paths, which the next iteration's Open needs.
						sQLiteConnection.Open();
						sQLiteCommand.CommandText = "Select * from FileInfo WHERE FileName=@FileName";
						sQLiteCommand.Parameters.Clear();
						// Only the file-name part is compared, and only the first row returned is
						// read.
						sQLiteCommand.Parameters.AddWithValue("@FileName", fileName);
						using SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
						if (!sQLiteDataReader.Read())
						{
							sQLiteDataReader.Close();
							sQLiteConnection.Close();
							continue;
						}
						sDBFileNameAlone[num] = sQLiteDataReader.GetValue(2).ToString();
						// Full paths are built from sTopFolderFull, not from the folderName
						// argument used to locate the database.
						sDBFileNameFull[num] = sTopFolderFull + "\\" + sQLiteDataReader.GetValue(2).ToString();
						sDBColor[num] = sQLiteDataReader.GetValue(8).ToString();
						sDBMigrationDateTime[num] = sQLiteDataReader.GetValue(40).ToString();
						// FileInfo.Length throws when the file is missing. That exception reaches
						// the catch outside the loop, which ends the loop and leaves iFileNumAll
						// unchanged.
						FileInfo fileInfo = new FileInfo(sTopFolderFull + "\\" + sQLiteDataReader.GetValue(2).ToString());
						sDBFileSize[num] = dataFile.DF_ConvertToByte(fileInfo.Length);
						num++;
						sQLiteDataReader.Close();
						sQLiteConnection.Close();
					}
					iFileNumAll = num;
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					ProjectData.ClearProjectError();
				}
			}
			catch (Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Rebuilds the list view with eight columns: a 30-pixel icon column, name (400),
		/// right-aligned size (120), two date columns (170 each), and three 1-pixel columns that
		/// hold paths without showing them. It then adds one header row for the current binder,
		/// cabinet or folder.
		/// </summary>
		public void DF_Display_ListViewHeaders(string folderName)
		{
			try
			{
				sTopFolderSelected = folderName;
				sTopFolderFull = folderName;
				listView.Columns.Clear();
				listView.Items.Clear();
				ColumnHeader columnHeader7;
				ColumnHeader columnHeader6;
				ColumnHeader columnHeader5;
				ColumnHeader columnHeader4;
				ColumnHeader columnHeader3;
				ColumnHeader columnHeader2;
				checked
				{
					ColumnHeader columnHeader = new ColumnHeader();
					columnHeader.TextAlign = HorizontalAlignment.Left;
					columnHeader.Width = 30;
					columnHeader2 = new ColumnHeader();
					columnHeader2.TextAlign = HorizontalAlignment.Left;
					columnHeader2.Width = 400;
					columnHeader3 = new ColumnHeader();
					columnHeader3.TextAlign = HorizontalAlignment.Right;
					columnHeader3.Width = 120;
					columnHeader4 = new ColumnHeader();
					columnHeader4.TextAlign = HorizontalAlignment.Left;
					columnHeader4.Width = 170;
					columnHeader5 = new ColumnHeader();
					columnHeader5.TextAlign = HorizontalAlignment.Left;
					columnHeader5.Width = 170;
					columnHeader6 = new ColumnHeader();
					columnHeader6.TextAlign = HorizontalAlignment.Left;
					columnHeader6.Width = 1;
					columnHeader7 = new ColumnHeader();
					columnHeader7.TextAlign = HorizontalAlignment.Left;
					columnHeader7.Width = 1;
					ColumnHeader columnHeader8 = new ColumnHeader();
					columnHeader8.TextAlign = HorizontalAlignment.Left;
					columnHeader8.Width = 1;
					columnHeader.Text = "";
					columnHeader2.Text = "ファイル名";
					columnHeader3.Text = "サイズ";
					columnHeader4.Text = "バインダー整理日時";
					columnHeader5.Text = "更新日時";
					columnHeader6.Text = "";
					listView.Columns.Add(columnHeader);
					listView.Columns.Add(columnHeader2);
					listView.Columns.Add(columnHeader3);
					listView.Columns.Add(columnHeader4);
					listView.Columns.Add(columnHeader5);
					listView.Columns.Add(columnHeader6);
					listView.Columns.Add(columnHeader7);
					listView.Columns.Add(columnHeader8);
				}
				bListViewCreateInitial = false;
				alBaseEntry.Clear();
				iTotalBaseEntry = 0;
				// In Cabinet mode sTopFolderFull is replaced by the cabinet name, which the
				// emptiness test below and later path-building code then use.
				if (sCabinetBinderSelection == "Cabinet")
				{
					sTopFolderFull = sCabinetNameCurrent;
				}
				// With an empty top folder, no header row is added.
				if (sTopFolderFull.Length > 0)
				{
					// The seven subitems fill columns 2–8 in order: name, kind, URL, two blanks,
					// then two path copies for the hidden columns. The Cabinet row instead leaves
					// column 4 blank, puts the cabinet name and binder URL in the hidden columns,
					// and uses a deeper pink.
					ListViewItem listViewItem = new ListViewItem();
					if (sCabinetBinderSelection == "Binder")
					{
						listViewItem.Font = new Font("Meiryo UI", 8f, FontStyle.Regular);
						listViewItem.Text = "";
						listViewItem.ImageIndex = 3;
						listViewItem.SubItems.Add(sBinderNameCurrent);
						listViewItem.SubItems.Add("Binder");
						listViewItem.SubItems.Add(sBinderURL);
						listViewItem.SubItems.Add("");
						listViewItem.SubItems.Add("");
						listViewItem.SubItems.Add(sBinderURL);
						listViewItem.SubItems.Add(sBinderURL);
						listViewItem.SubItems[1].BackColor = Color.FromArgb(255, 235, 255);
						listViewItem.SubItems[2].BackColor = Color.FromArgb(255, 235, 255);
						listViewItem.SubItems[3].BackColor = Color.FromArgb(255, 235, 255);
						listViewItem.SubItems[4].BackColor = Color.FromArgb(255, 235, 255);
					}
					else if (sCabinetBinderSelection == "Cabinet")
					{
						listViewItem.Font = new Font("Meiryo UI", 8f, FontStyle.Regular);
						listViewItem.Text = "";
						listViewItem.ImageIndex = 3;
						listViewItem.SubItems.Add(sCabinetNameCurrent);
						listViewItem.SubItems.Add("Cabinet");
						listViewItem.SubItems.Add("");
						listViewItem.SubItems.Add("");
						listViewItem.SubItems.Add("");
						listViewItem.SubItems.Add(sCabinetNameCurrent);
						listViewItem.SubItems.Add(sBinderURL);
						listViewItem.SubItems[1].BackColor = Color.FromArgb(255, 220, 255);
						listViewItem.SubItems[2].BackColor = Color.FromArgb(255, 220, 255);
						listViewItem.SubItems[3].BackColor = Color.FromArgb(255, 220, 255);
						listViewItem.SubItems[4].BackColor = Color.FromArgb(255, 220, 255);
					}
					else
					{
						listViewItem.Font = new Font("Meiryo UI", 8f, FontStyle.Regular);
						listViewItem.Text = "";
						listViewItem.ImageIndex = 3;
						listViewItem.SubItems.Add(sBinderNameCurrent);
						listViewItem.SubItems.Add("Folder");
						listViewItem.SubItems.Add(sBinderURL);
						listViewItem.SubItems.Add("");
						listViewItem.SubItems.Add("");
						listViewItem.SubItems.Add(sBinderURL);
						listViewItem.SubItems.Add(sBinderURL);
						listViewItem.SubItems[1].BackColor = Color.FromArgb(255, 235, 255);
						listViewItem.SubItems[2].BackColor = Color.FromArgb(255, 235, 255);
						listViewItem.SubItems[3].BackColor = Color.FromArgb(255, 235, 255);
						listViewItem.SubItems[4].BackColor = Color.FromArgb(255, 235, 255);
					}
					listView.Items.Add(listViewItem);
				}
				listView.MouseMove += DF_ListView2_MouseMove;
				listView.MouseLeave += DF_ListView2_MouseLeave;
				listView.MouseEnter += DF_ListView2_MouseEnter;
				lvTp.BackColor = Color.White;
				lvTp.ForeColor = Color.Green;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Reads every FileInfo row in sDisplayOrder order. num2 counts processed rows and indexes
		/// the name and date arrays; num3 counts rows whose thumbnail exists and indexes the
		/// thumbnail, color, size and migration arrays, which are therefore a packed subset. The
		/// arrays are sized by DF_SQLDataFile_CountRecord, so a row past that count fails inside
		/// the per-row catch.
		/// </summary>
		private void Read_DBEntriesThumbnail(string folderName)
		{
			string path = "";
			path = dataFile.DF_SQLDataFile_GetName("", folderName);
			int num = dataFile.DF_SQLDataFile_CountRecord(folderName);
			try
			{
				sThumbnailNames = new string[num];
				sFileNameListAllImage = new string[num];
				sDBFileNameAlone = new string[num];
				sDBFileNameFull = new string[num];
				sDBColor = new string[num];
				sDBFileSize = new string[num];
				sDBMigrationDateTime = new string[num];
				lDBPictureDate = new long[num];
				lDBMigrationDate = new long[num];
				lDBFileCreated = new long[num];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			string connectionString = string.Format("Data Source={0}", path);
			int num2 = 0;
			int num3 = 0;
			try
			{
				using SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString);
				using SQLiteCommand sQLiteCommand = sQLiteConnection.CreateCommand();
				try
				{
					sQLiteConnection.Open();
					// The row order here decides the order of thumbnails and names everywhere
					// these arrays are read.
					sQLiteCommand.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrder + " ";
					using SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
					while (sQLiteDataReader.Read())
					{
						int num4 = num3;
						try
						{
							sDBFileNameFull[num2] = sTopFolderFull + "\\" + sQLiteDataReader.GetValue(2).ToString();
							sDBFileNameAlone[num2] = Path.GetFileName(sDBFileNameFull[num2]);
							string text = dataFile.DF_Convert_FileName(sDBFileNameFull[num2], "THUMBNAIL");
							if (File.Exists(text))
							{
								sDBColor[num3] = sQLiteDataReader.GetValue(8).ToString();
								sThumbnailNames[num3] = text;
								sDBMigrationDateTime[num3] = sQLiteDataReader.GetValue(40).ToString();
								sFileNameListAllImage[num3] = sDBFileNameFull[num2];
								FileInfo fileInfo = new FileInfo(sDBFileNameFull[num2]);
								sDBFileSize[num3] = dataFile.DF_ConvertToByte(fileInfo.Length);
								num3++;
							}
							// Column 23 is trimmed, and an empty value stores 0. Columns 68 and 70
							// are not trimmed, and when empty they leave their slot unchanged,
							// which is 0 after allocation. Non-numeric text makes Convert.ToInt64
							// throw.
							string text2 = sQLiteDataReader.GetValue(23).ToString().Trim();
							if (text2.Length > 0)
							{
								lDBPictureDate[num2] = Convert.ToInt64(text2);
							}
							else
							{
								lDBPictureDate[num2] = 0L;
							}
							text2 = "";
							text2 = sQLiteDataReader.GetValue(68).ToString();
							if (text2.Length > 0)
							{
								lDBMigrationDate[num2] = Convert.ToInt64(text2);
							}
							text2 = sQLiteDataReader.GetValue(70).ToString();
							if (text2.Length > 0)
							{
								lDBFileCreated[num2] = Convert.ToInt64(text2);
							}
							num2++;
						}
						catch (Exception ex4)
						{
							ProjectData.SetProjectError(ex4);
							// If this row had already been counted as a thumbnail, num2 is also
							// advanced so the two counters move together. For example, a row with
							// a thumbnail and bad date text takes num3 from 4 to 5, and this takes
							// num2 from 4 to 5. Otherwise the next row reuses this row's num2
							// slot.
							if (num3 > num4)
							{
								num2++;
							}
							ProjectData.ClearProjectError();
						}
					}
					iFileNumAll = num2;
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					ProjectData.ClearProjectError();
				}
			}
			catch
			{
			}
			iThumbnailNum = num3;
			iThumbnailNumAll = num3;
		}

		public void DF_FlowLayoutPanel_MouseWheel(object sender, MouseEventArgs e)
		{
			// Focusing the panel lets it receive wheel and key input for scrolling.
			flowLayoutPanel.Focus();
		}

		private void DF_FlowLayoutPanel_Clicked(object sender, EventArgs e)
		{
			flowLayoutPanel.Focus();
		}

		private void Form1_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void DF_Form_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ShiftKey)
			{
				// bShiftKeyDown tracks whether Shift is held, for other handlers to read; the
				// KeyUp handler clears it.
				bShiftKeyDown = true;
			}
		}

		private void DF_Form_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ShiftKey)
			{
				bShiftKeyDown = false;
			}
		}

		/// <summary>
		/// Rotates the original file behind a thumbnail box, saves it over itself, and rebuilds the
		/// thumbnail. The bytes are read into memory first, so the file is not held open by the
		/// bitmap when Save writes to the same path.
		/// </summary>
		private void DF_RotateImageFile(PictureBox pb, RotateFlipType rotation)
		{
			try
			{
				string text = pb.Tag.ToString().Trim();
				string text2 = dataFile.DF_Convert_FileName(text, "THUMBNAIL-ORIGINAL");
				using (MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(text2)))
				using (Bitmap bitmap = (Bitmap)Image.FromStream(memoryStream))
				{
					bitmap.RotateFlip(rotation);
					int[] propertyIdList = bitmap.PropertyIdList;
					foreach (int propertyId in propertyIdList)
					{
						bitmap.SetPropertyItem(bitmap.GetPropertyItem(propertyId));
					}
					bitmap.Save(text2);
				}
				// The thumbnail file is regenerated from the rotated original; the image shown in
				// pb is not replaced here.
				DF_Create_Thumbnail(text2);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Writes a thumbnail whose longer side fits iPictureBoxWidth. It returns early for
		/// non-picture files and for names containing "-DFThumbnail", so thumbnails are never made
		/// from thumbnails. An existing thumbnail is deleted first; if that delete fails, the later
		/// Save error is caught and ignored.
		/// </summary>
		public void DF_Create_Thumbnail(string fileNameFull)
		{
			string text = dataFile.DF_Convert_FileName(fileNameFull, "THUMBNAIL");
			string directoryName = Path.GetDirectoryName(fileNameFull);
			_ = directoryName + "\\" + ".DFThumbnail";
			if (!dataFile.DF_Check_PictureFile(fileNameFull) || fileNameFull.Contains("-DFThumbnail"))
			{
				return;
			}
			if (File.Exists(text))
			{
				try
				{
					File.Delete(text);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			}
			FileStream fileStream = null;
			try
			{
				fileStream = new FileStream(fileNameFull, FileMode.Open, FileAccess.Read);
				Image image = Image.FromStream(fileStream, false, false);
				int height;
				int width;
				// Multiplying before dividing keeps integer precision. Example with width 80: a
				// 3000x2000 image gives width 80 and height 80*2000/3000 = 53. Square and portrait
				// images get height 80.
				if (image.Height >= image.Width)
				{
					height = iPictureBoxWidth;
					width = iPictureBoxWidth * image.Width / image.Height;
				}
				else
				{
					width = iPictureBoxWidth;
					height = iPictureBoxWidth * image.Height / image.Width;
				}
				// The final bitmap size comes from DF_CalculateThumbSize applied to the scaled
				// size and the box width.
				Size size = dataFile.DF_CalculateThumbSize(width, height, iPictureBoxWidth);
				Bitmap bitmap = new Bitmap(size.Width, size.Height);
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.DrawImage(image, 0, 0, size.Width, size.Height);
				}
				bitmap.Save(text);
				bitmap.Dispose();
				image.Dispose();
				image = null;
				fileStream.Close();
				fileStream = null;
			}
			catch (Exception ex2)
			{
				ProjectData.SetProjectError(ex2);
				ProjectData.ClearProjectError();
			}
			finally
			{
				// On an exception the stream is still open and is closed here. The success path
				// sets it to null, so it is not closed twice.
				if (fileStream != null)
				{
					fileStream.Close();
				}
			}
		}

		/// <summary>
		/// Index 0 is a prompt and index 1 is blank; the selection handler ignores both. Setting
		/// SelectedIndex to 0 can raise SelectedIndexChanged, which then returns at the prompt
		/// check.
		/// </summary>
		public void DF_CreateComboBox_ThumbnailSize()
		{
			comboBoxThumbnailSize.Items.Clear();
			comboBoxThumbnailSize.Items.Add("写真サイズの選択");
			comboBoxThumbnailSize.Items.Add("");
			comboBoxThumbnailSize.Items.Add("写真サイズ（大）");
			comboBoxThumbnailSize.Items.Add("写真サイズ（中）");
			comboBoxThumbnailSize.Items.Add("写真サイズ（小）");
			comboBoxThumbnailSize.Items.Add("写真サイズ（最小）");
			comboBoxThumbnailSize.SelectedIndex = 0;
			flowLayoutPanel.Focus();
		}

		private void DF_ComboBoxThumbnailSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			string text = comboBox.Text.Trim();
			// The prompt or blank entry changes nothing beyond focus.
			if (Operators.CompareString(text, "写真サイズの選択", TextCompare: false) == 0 || Operators.CompareString(text, "", TextCompare: false) == 0)
			{
				flowLayoutPanel.Focus();
				return;
			}
			// The four size choices map to square boxes of 200, 140, 80 and 40 pixels in list
			// order.
			if (Operators.CompareString(text, "写真サイズ（大）", TextCompare: false) == 0)
			{
				iPictureBoxHeight = 200;
				iPictureBoxWidth = 200;
			}
			else if (Operators.CompareString(text, "写真サイズ（中）", TextCompare: false) == 0)
			{
				iPictureBoxHeight = 140;
				iPictureBoxWidth = 140;
			}
			else if (Operators.CompareString(text, "写真サイズ（小）", TextCompare: false) == 0)
			{
				iPictureBoxHeight = 80;
				iPictureBoxWidth = 80;
			}
			else if (Operators.CompareString(text, "写真サイズ（最小）", TextCompare: false) == 0)
			{
				iPictureBoxHeight = 40;
				iPictureBoxWidth = 40;
			}
			// Each sMainMode branch calls the same redisplay method with the new size.
			if (Operators.CompareString(sMainMode, "Image", TextCompare: false) == 0)
			{
				Thumbnails_Display_FromImage_WithSize();
			}
			else if (Operators.CompareString(sMainMode, "File", TextCompare: false) == 0)
			{
				Thumbnails_Display_FromImage_WithSize();
			}
			else
			{
				Thumbnails_Display_FromImage_WithSize();
			}
			flowLayoutPanel.Focus();
		}

		/// <summary>
		/// Opens a modal dialog for the clicked label. The binder dialog opens only if the binder
		/// name is non-empty and its folder exists; the cabinet dialog opens only if the cabinet
		/// name is non-empty.
		/// </summary>
		private void DF_Label_Clicked(object sender, EventArgs e)
		{
			Label label = (Label)sender;
			if (object.Equals(label, labelBinderName))
			{
				if (sBinderName.Length > 0 && System.IO.Directory.Exists(sBinderURL))
				{
					V4_FormDF_Migration_DF v4_FormDF_Migration_DF = new V4_FormDF_Migration_DF("Binder-Display", sBinderURL, "", "", sBinderName, "");
					v4_FormDF_Migration_DF.ShowDialog();
				}
			}
			else if (object.Equals(label, labelCabinetName) && sCabinetNameCurrent.Length > 0)
			{
				V5_FormDF_CabinetNew v5_FormDF_CabinetNew2 = new V5_FormDF_CabinetNew("Cabinet-Display", sCabinetNameCurrent, "");
				v5_FormDF_CabinetNew2.ShowDialog();
			}
		}

		/// <summary>
		/// Re-lays the existing pb boxes at the current size without reloading images, inserting
		/// directory headings as in the list view. It needs pb[0..iThumbnailNumAll-1] to be
		/// non-null with a Tag; a null throws, the catch ends the pass, and the panel is left
		/// partly filled.
		/// </summary>
		private void Thumbnails_Display_FromFile_WithSize()
		{
			try
			{
				sDisplayOption = "All";
				sImageResizeMode = "FromFile_WithSize";
				progressBar.Minimum = 0;
				progressBar.Maximum = iThumbnailNumAll + 20;
				progressBar.Value = 1;
				Label[] array = new Label[iThumbnailNumAll];
				int num = 0;
				string text = "";
				if (sCabinetBinderSelection == "Folder")
				{
					text = sTopFolderFull;
				}
				flowLayoutPanel.Controls.Clear();
				int num2 = default(int);
				num2 = iThumbnailNumAll - 1;
				for (int i = 0; i <= num2; i++)
				{
					// Grouping follows the original's directory, derived from the thumbnail path
					// in Tag.
					string text2 = dataFile.DF_Convert_FileName(pb[i].Tag.ToString(), "THUMBNAIL-ORIGINAL");
					string directoryName = Path.GetDirectoryName(text2);
					if (!Operators.CompareString(text, directoryName, TextCompare: false).Equals(0))
					{
						text = directoryName;
						array[num] = new Label();
						array[num].Text = directoryName;
						array[num].Width = flowLayoutPanel.Width - 50;
						array[num].Height = 20;
						array[num].BackColor = Color.FromArgb(240, 240, 240);
						array[num].TextAlign = ContentAlignment.MiddleLeft;
						array[num].ForeColor = Color.Green;
						array[num].Font = new Font("Meiryo UI", 8f, FontStyle.Bold);
						flowLayoutPanel.Controls.Add(array[num]);
						num++;
					}
					pb[i]!.Height = iPictureBoxHeight;
					pb[i]!.Width = iPictureBoxWidth;
					flowLayoutPanel.Controls.Add(pb[i]);
					if (i == 200)
					{
						flowLayoutPanel.Refresh();
					}
					progressBar.Value++;
				}
				Thumbnails_Display_AdditionalWhite(50);
				progressBar.Value = 0;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
	}
}
