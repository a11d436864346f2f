/*
 * Drives the file list view of a file-search form. It pastes files into the top folder, writes a
 * colour to selected files, highlights pasted files, and hands selected files to the migration and
 * mail dialogs. It also lists or searches the files recorded in each folder's SQLite database. The
 * methods share form fields: sTopFolderFull is both the paste target and the search root,
 * sCopyAndPasteFileName carries pasted names from the paste step to the highlight step, and
 * sFileListSelected, sFileListDisplayed and sAttachmentFileList collect the paths other steps work
 * on. A search runs folder by folder: it reads every FileInfo row, filters it against the words,
 * colours, extension and dates entered, adds matches to the list view, and recurses into
 * subfolders when asked. Many file and database errors are caught and swallowed, so a failing item
 * is skipped and the run goes on.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Collections.Specialized;
using System.Threading;
using System.Data.SQLite;

namespace DF_FileSearch
{
	// -------------------------------------------------------
	public partial class V4_FormDF_FileSearch3_FileConnect : Form
	{
		// -------------------------------------------------------
		public bool DF_ListView_CopyFiles()
		{
			// bCopyCheck is overwritten for every file handled, so the returned value reflects the
			// last file processed. For example, if the first of two files is skipped and the
			// second is copied, the method returns true. It stays false when the top folder is
			// missing or when neither paste source applies.
			bool bCopyCheck = false;
			bool bCheckSuccess = false;

			// DF 34.15
			if (System.IO.Directory.Exists(sTopFolderFull) == true)
			{
				bCheckSuccess = true;
			}
			else
			{
				// The top folder must exist before anything is pasted. Otherwise a modal message
				// says the selected folder does not exist, and the method returns false without
				// touching any file.
				FormDF_Message formDFMessage = new FormDF_Message("コピー/切り取り", "・　選択されたフォルダは存在しません。", "MESSAGE");
				formDFMessage.ShowDialog();
				bCheckSuccess = false;
			}
			// ---------

			if (bCheckSuccess == true)
			{
				// ---------------------------------------

				if (bCheckDFCopyAndPaste == true)
				{
					// Internal copy/cut list: row i holds the bare file name in column 0 and its
					// source folder in column 1, and only the first iCopyAndPasteLen rows are
					// read.
					string sSourceFullFileName = "";
					string sTargetFullFileName = "";

					// The bar restarts at 1 of 100 and is stepped once per file actually handled.
					progressBar.Minimum = 0;
					progressBar.Maximum = 100;
					progressBar.Value = 1;

					for (int i = 0; i < iCopyAndPasteLen; i++)
					{
						sSourceFullFileName = sCopyAndPasteFileName[i, 1] + "\\" + sCopyAndPasteFileName[i, 0];
						sTargetFullFileName = sTopFolderFull + "\\" + sCopyAndPasteFileName[i, 0];
						// --- check file existence

						if (System.IO.File.Exists(sSourceFullFileName) == true && System.IO.File.Exists(sTargetFullFileName) != true)
						{
							// A file is handled only when its source exists and no file of the
							// same name is already in the top folder, so nothing is overwritten
							// even though Copy passes overwrite true. sCopyDelete chooses copying
							// ("COPY") or moving ("DELETE") for both the file and its record.
							if (sCopyDelete == "COPY")
							{
								try
								{
									System.IO.File.Copy(sSourceFullFileName, sTargetFullFileName, true); // Copy
									bCopyCheck = true;
								}
								catch
								{
									bCopyCheck = false;
								}
							}
							else if (sCopyDelete == "DELETE")
							{
								try
								{
									System.IO.File.Move(sSourceFullFileName, sTargetFullFileName); // Move
									bCopyCheck = true;
								}
								catch
								{
									bCopyCheck = false;
								}
							}
							// -----------
							// SQLite

							// The CSV record of the file is processed as well.
							string sSourceFullFileNameDFConf = dataFile.DF_Convert_FileName(sSourceFullFileName, @"CSV");
							System.IO.Path.GetFileName(sSourceFullFileNameDFConf);

							// The companion record path comes from dataFile.DF_Convert_FileName
							// with "CSV" for both source and target. It is copied or moved only if
							// it exists, and .DFCSVFolder under the top folder is created first
							// when missing. Errors here are swallowed and do not change
							// bCopyCheck.
							if (System.IO.File.Exists(sSourceFullFileNameDFConf) == true)
							{
								// 1. create Top/.DFCSVFolder for DF record
								string sTopFullFolderDFConf = sTopFolderFull + "\\.DFCSVFolder";
								string sTargetFullFileNameDFConf = dataFile.DF_Convert_FileName(sTargetFullFileName, @"CSV");

								if (System.IO.Directory.Exists(sTopFullFolderDFConf) == false)
								{
									System.IO.Directory.CreateDirectory(sTopFullFolderDFConf);
								}

								if (System.IO.Directory.Exists(sTopFullFolderDFConf) == true)
								{
									// 2. Copy and delete
									if (sCopyDelete == "COPY")
									{
										try
										{
											System.IO.File.Copy(sSourceFullFileNameDFConf, sTargetFullFileNameDFConf);
										}
										catch (Exception)
										{
										}
									}
									else if (sCopyDelete == "DELETE")
									{
										try
										{
											System.IO.File.Move(sSourceFullFileNameDFConf, sTargetFullFileNameDFConf);
										}
										catch (Exception)
										{
										}
									}
								}
							}
							// Wraps the bar instead of overflowing its maximum: at Value 100 the
							// next file sets it to 0, then 1, 2 and so on. With more than about a
							// hundred files the bar cycles rather than showing a fraction done.
							if (progressBar.Value > 99)
							{
								progressBar.Value = 0;
							}
							else
							{
								progressBar.Value = progressBar.Value + 1;
							}
						}
						else
						{
							// A skipped pair shows a message only when the target name is already
							// taken, telling the user to save under another name. A missing source
							// is skipped silently. Either way this file counts as failed.
							if (System.IO.File.Exists(sTargetFullFileName) == true)
							{
								MessageBox.Show("[DF]  すでに同じ名前のファイルが存在します。\r\n\r\n「名前を付けて保存」を使用してください。");
							}
							bCopyCheck = false;
						}
					}
					// Cleared once the list is done so the bar shows idle.
					progressBar.Value = 0;
				}
				// DF 34.17A
				else if (Clipboard.ContainsFileDropList() == true)
				{
					// The clipboard branch runs only when no internal copy/cut is pending and the
					// clipboard holds a file drop list. Both counters restart at 0, so the shared
					// arrays are refilled from index 0 and earlier entries beyond the new count
					// are simply ignored.
					System.Collections.Specialized.StringCollection fileDropList = null;
					string sTargetFullFileName;
					string sTargetDirName;
					string sFileNameOnly;

					iClipboardFileNum = 0;
					iCopyAndPasteLen = 0;
					fileDropList = Clipboard.GetFileDropList();

					// Each dropped path is stored in full in sClipboardFileList and, as a bare
					// name, in column 0 of sCopyAndPasteFileName. The bare names let
					// DF_ListView_HighlighFile with "MULTIPLE" find the pasted files in the top
					// folder afterwards.
					foreach (string sClipboardFileNameFull in fileDropList)
					{
						sClipboardFileList[iClipboardFileNum++] = sClipboardFileNameFull;
						sFileNameOnly = System.IO.Path.GetFileName(sClipboardFileNameFull);
						sCopyAndPasteFileName[iCopyAndPasteLen++, 0] = sFileNameOnly;
					}

					sFileNameOnly = "";
					sTargetFullFileName = "";
					sTargetDirName = "";
					// The target folder is sTopFolderFull after passing through
					// dataFile.DF_Remove_LastDollorSign.
					sTargetDirName = dataFile.DF_Remove_LastDollorSign(sTopFolderFull);

					for (int i = 0; i < iClipboardFileNum; i++)
					{
						sFileNameOnly = System.IO.Path.GetFileName(sClipboardFileList[i]);
						sTargetFullFileName = sTargetDirName + "\\" + sFileNameOnly;
						// This copy passes overwrite true and has no existence check, so a
						// same-name file in the target is replaced, unlike the internal branch.
						// Per-file errors are ignored, and the branch reports true whatever
						// happened to the individual files.
						try
						{
							System.IO.File.Copy(sClipboardFileList[i], sTargetFullFileName, true); // Copy
						}
						catch
						{
						}
					}
					bCopyCheck = true;
				}
			}
			// ---------------------------------------
			return bCopyCheck;
		}

		// --------------------------------------------------
		public void DF_ListView_UpdateFileColor(string sColorSelection)
		{
			// For each selected row, sub-item 6 holds the folder and sub-item 1 the file name. The
			// chosen colour is written under the "$COLOR$" key through
			// dataFile.DF_ReadWriteCSVFile_Component with "WRITE". The list view rows themselves
			// are not changed here.
			string sTargetFullFileName = "";
			ListView.SelectedListViewItemCollection slistViewItem = listView.SelectedItems;

			foreach (ListViewItem lsvItem in slistViewItem)
			{
				sTargetFullFileName = lsvItem.SubItems[6].Text + "\\" + lsvItem.SubItems[1].Text;
				dataFile.DF_ReadWriteCSVFile_Component(sTargetFullFileName, "WRITE", "$COLOR$", sColorSelection); // Update File color
			}
		}

		// --------------------------------------------------
		private void DF_PictureBox_Clicked(object sender, EventArgs e)
		{
		}

		// --------------------------------------------------
		public void DF_ListView_HighlighFile(string operation, string newFileNameFull)
		{
			// "SINGLE" looks for a row whose sub-item 1 equals the file name and whose sub-item 6
			// equals the directory part from Path.GetDirectoryName. Both must match exactly,
			// including any trailing text in sub-item 6.
			if (operation == "SINGLE")
			{
				string sFileName = "";
				string sDirName = "";
				sDirName = System.IO.Path.GetDirectoryName(newFileNameFull);
				sFileName = System.IO.Path.GetFileName(newFileNameFull);

				int iCheckFile = 0;
				bool bExist = false;

				// The scan starts at index 1, runs through iListViewListedNumTotal rows and keeps
				// the last match it finds.
				for (int i = 1; i < iListViewListedNumTotal + 1; i++)
				{
					if (listView.Items[i].SubItems[1].Text == sFileName)
					{
						if (listView.Items[i].SubItems[6].Text == sDirName)
						{
							iCheckFile = i;
							bExist = true;
						}
					}
				}
				if (bExist == true)
				{
					// The found row is selected and scrolled into view. Rows already selected stay
					// selected, so repeated calls build up a multi-row selection. No match leaves
					// the view unchanged.
					listView.Items[iCheckFile].Selected = true;
					listView.Items[iCheckFile].EnsureVisible();
				}
			}
			else if (operation == "MULTIPLE")
			{
				// "MULTIPLE" rebuilds each pasted file's path in the top folder from column 0 of
				// sCopyAndPasteFileName and highlights the files one by one, relying on the list
				// DF_ListView_CopyFiles filled. Any other operation string does nothing.
				for (int i = 0; i < iCopyAndPasteLen; i++)
				{
					string sNewFullFileName = sTopFolderFull + "\\" + sCopyAndPasteFileName[i, 0];
					DF_ListView_HighlighFile("SINGLE", sNewFullFileName);
				}
			}
		}
		// --------------------------------------------------
		public void DF_TreeView_GetProperty(string sTopFolderFull)
		{
		}
		// --------------------------------------------------
		public void DF_Migration_Start()
		{
			// Collects only selected rows whose type text in sub-item 2 contains none of
			// "Cabinet", "Binder" or "Folder". Each is stored in sInputFileList as its folder
			// (after DF_Remove_LastDollorSign) plus name.
			ListView.SelectedListViewItemCollection slistViewItem = listView.SelectedItems;
			iInputFileListNum = slistViewItem.Count;

			int j = 0;

			foreach (ListViewItem lsvItem in slistViewItem)
			{
				if (lsvItem.SubItems[2].Text.Contains("Cabinet") != true)
				{
					if (lsvItem.SubItems[2].Text.Contains("Binder") != true)
					{
						if (lsvItem.SubItems[2].Text.Contains("Folder") != true)
						{
							var fileName = lsvItem.SubItems[1].Text;
							var dirName = lsvItem.SubItems[6].Text;

							dirName = dataFile.DF_Remove_LastDollorSign(dirName);
							sInputFileList[j] = dirName + "\\" + fileName;
							j++;
						}
					}
				}
			}
			// iInputFileListNum first held the selection count and is now replaced by the number
			// of files actually collected.
			iInputFileListNum = j;

			// With more than one collected file the migration dialog gets the list and its count.
			// With one or none it gets sSelectedFullFileName instead, so the single-file case
			// reads that field, not the collected entry.
			if (iInputFileListNum > 1)
			{
				var formConfirmation = new V4_FormDF_MigrationDirect2("FILESEARCH", sInputFileList, iInputFileListNum); // DF 26.96 %
				formConfirmation.ShowDialog();
			}
			else
			{
				var formConfirmation = new V4_FormDF_MigrationDirect2("FILESEARCH", sSelectedFullFileName); // DF 26.96 %
				formConfirmation.ShowDialog();
			}
		}

		// -----------------------------------------------------------
		public void DF_AttachmentFileList_AddToList()
		{

		}
		// -----------------------------------------------------------
		public void DF_AttachmentFileList_Reset()
		{
			// Empties all three columns of the first 1000 attachment rows and sets the count to 0,
			// so later code sees an empty list.
			for (int i = 0; i < 1000; i++)
			{
				sAttachmentFileList[i, 0] = "";
				sAttachmentFileList[i, 1] = "";
				sAttachmentFileList[i, 2] = "";
			}
			iAttachmentFileNum = 0;
		}
		// -----------------------------------------------------------
		public void DF_Attachement_PrepareSend()
		{
			// Runs only when at least one attachment is listed.
			if (iAttachmentFileNum > 0)
			{
				// DF8.09

				bAttachmentSelected = false;

				// DF 54.61 % -----

				var formMailServerSelection = new V2_FormDF_MailServerSelection();
				// The mail-server choice dialog runs modally, and its sSelection picks the path.
				// "BACK" only clears the list view selection, "OUTLOOK" opens the mail setup,
				// "SMTP" returns at once, and any other value does nothing.
				formMailServerSelection.ShowDialog();

				if (formMailServerSelection.sSelection == "BACK")
				{
					// Focuses the list and deselects every row; the attachment list itself is
					// kept.
					listView.Select();
					ListView.SelectedListViewItemCollection slistViewItem = listView.SelectedItems;
					slistViewItem.Clear();

				}
				// DF 54.61 %-------
				else if (formMailServerSelection.sSelection == "OUTLOOK")
				{
					// Processing Display -----------------------------------------------
					string sTitle = "添付ファイルの送信";
					string sMessage = "Outlook のデーターを検索します。";
					string sMessage2 = "データーを準備中です　・・・\r\n\r\n（時間がかかる場合があります。）";


					// Processing display
					var formDFMessage = new FormDF_Message(sTitle, sMessage, "RULE-REGISTER-BROWSER", sMessage2); // DF8.37
					// The progress message is shown modelessly, and Application.DoEvents lets it
					// paint before the modal mail setup dialog blocks the thread.
					formDFMessage.Show();

					Application.DoEvents();
					Thread.Sleep(1);
					// Processing Display ends --------------------------------------------

					// Outlook

					// DF54.61
					try
					{
						// The mail setup dialog receives the attachment table and count. After it
						// closes, the progress message is closed and the list view selection
						// cleared.
						var formOutlookSubject = new V2_FormDF_MailSetup(formMailServerSelection.sSelection, sAttachmentFileList, iAttachmentFileNum, true);
						formOutlookSubject.ShowDialog();

						// Processing display - close
						formDFMessage.Close(); // DF8.37

						listView.Select();
						ListView.SelectedListViewItemCollection slistViewItem = listView.SelectedItems;
						slistViewItem.Clear();

						// If the dialog asks for a reset, the attachment list is emptied.
						// Otherwise it is emptied and then refilled from the dialog's own table
						// and count, so this form ends up holding whatever list the dialog
						// finished with.
						if (formOutlookSubject.bResetFileList == true)
						{
							DF_AttachmentFileList_Reset();
						}
						else
						{
							DF_AttachmentFileList_Reset();
							for (int i = 0; i < formOutlookSubject.iAttachmentFileNum; i++)
							{
								sAttachmentFileList[i, 0] = formOutlookSubject.sAttachmentFileList[i, 0];
								sAttachmentFileList[i, 1] = formOutlookSubject.sAttachmentFileList[i, 1];
								sAttachmentFileList[i, 2] = formOutlookSubject.sAttachmentFileList[i, 2];
							}
							iAttachmentFileNum = formOutlookSubject.iAttachmentFileNum;
						}
					}
					catch
					{
						// DF8.09
						// Processing display - close
						try
						{
							// Any exception on the Outlook path closes the progress message,
							// ignoring a failure of that close, and then reports that Outlook is
							// not set up correctly.
							formDFMessage.Close(); // DF8.37
						}
						catch
						{
						}
						MessageBox.Show("[DF]  Outlookが正しくセットアップされていません。");
					}
				}
				// DF 23.19 %

				//============================= SMTP ==========================
				else if (formMailServerSelection.sSelection == "SMTP")
				{
					// DF 45.22 %
					return;
				}
			}
			else
			{
				// With no attachments, only the status label changes, saying no file is selected.
				labelMessage.Text = "・　ファイルが選択されていません。";
			}
		}

		// ------------------------------------------------
		// DF 24.75
		public void DF_SelectedFileList_Create()
		{
			// Note that initial listView item is the first selected item.

			// DF 32.10
			ListView.SelectedListViewItemCollection slistViewItem = listView.SelectedItems;
			// Clears sFileListSelected over its full capacity, iFileSelectedNumMax entries, before
			// refilling it.
			int i;
			for (i = 0; i < iFileSelectedNumMax; i++)
			{
				sFileListSelected[i] = "";
			}
			iFileSelectedNum = 0;

			string sFileName;
			string sType;
			string sDirName;
			string sFullFileName;

			// Keeps selected rows that are not cabinet, binder or folder entries and that have
			// more than six sub-items, so index 6 exists. Each kept entry becomes folder (after
			// DF_Remove_LastDollorSign) plus name, stored at iFileSelectedNum.
			foreach (ListViewItem lsvItem in slistViewItem)
			{

				sFileName = lsvItem.SubItems[1].Text;
				sType = lsvItem.SubItems[2].Text;
				if (sType.Contains("Cabinet") != true)
				{
					if (sType.Contains("Binder") != true)
					{
						if (sType.Contains("Folder") != true && lsvItem.SubItems.Count > 6)
						{
							sDirName = lsvItem.SubItems[6].Text;
							sDirName = dataFile.DF_Remove_LastDollorSign(sDirName);
							sFullFileName = sDirName + "\\" + sFileName;
							sFileListSelected[iFileSelectedNum] = sFullFileName;
							iFileSelectedNum++;
						}
					}
				}
			}
		}

		// --------------------------------------------------
		// DF 34.16
		public void DF_SelectedFileList_CreateFromListView()
		{
			// Builds the same kind of list from every row in listView.Items in display order,
			// selected or not, after clearing it over its full capacity.
			for (int i = 0; i < iFileSelectedNumMax; i++)
			{
				sFileListSelected[i] = "";
			}
			iFileSelectedNum = 0;

			string sFileName;
			string sType;
			string sDirName;
			string sFullFileName;

			for (int i = 0; i < listView.Items.Count; i++)
			{
				sFileName = listView.Items[i].SubItems[1].Text;
				sType = listView.Items[i].SubItems[2].Text;
				if (sType.Contains("Cabinet") != true)
				{
					if (sType.Contains("Binder") != true)
					{
						if (sType.Contains("Folder") != true)
						{
							sDirName = listView.Items[i].SubItems[6].Text;
							sDirName = dataFile.DF_Remove_LastDollorSign(sDirName);
							sFullFileName = sDirName + "\\" + sFileName;
							sFileListSelected[iFileSelectedNum] = sFullFileName;
							iFileSelectedNum++;
						}
					}
				}
			}
		}
		// --------------------------------------------------
		public void DF_Display_FilesInDB(string folderName)
		{
			// ------------ SQLITE
			string sDBFileName = dataFile.DF_SQLDataFile_GetName("", folderName);

			// The database name comes from dataFile.DF_SQLDataFile_GetName for this folder. When
			// no such file exists, nothing is listed.
			if (File.Exists(sDBFileName) == true)
			{
				string sConnectionString = string.Format("Data Source={0}", sDBFileName);

				try
				{
					using (var cnnConnection = new SQLiteConnection(sConnectionString))
					using (var cmdCommand = cnnConnection.CreateCommand())
					{
						try
						{
							cnnConnection.Open();
							// Every FileInfo row is read in the order named by sDisplayOrder, and
							// no search filter applies in this method.
							cmdCommand.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrder + " ";
							SQLiteDataReader reader = cmdCommand.ExecuteReader();

							while (reader.Read())
							{
								try
								{
									// Column 68 and the migration-time column are joined with a
									// space into the last argument of DF_ListView_DisplayFileList.
									// That call also gets column 2 and column 8. A row that throws
									// is skipped, and a failure to open or query skips the whole
									// folder silently.
									string sdirNameRegistered = reader.GetValue(68).ToString().Trim();  // iSQLitePositionDirName = 68
									string sRegTime = reader.GetValue(iSQLitePositionMigrationTime).ToString().Trim();

									string sdirCreated = sdirNameRegistered + " " + sRegTime;

									DF_ListView_DisplayFileList(reader.GetValue(2).ToString(), reader.GetValue(8).ToString(), "", sdirCreated);
								}
								catch
								{
								}
							}
						}
						catch (Exception)
						{
							// ignore
						}
					}
				}
				catch
				{
				}
			}
		}
		// --------------------------------------------------
		public void DF_Start_SearchOperationSQLite(string folderName)
		{
			// The first call sets up the view. It records folderName as the folder of this search,
			// clears columns and rows, resets the displayed-file list, and adds six columns, the
			// sixth one pixel wide with no header text. bListViewCreateInitial then turns false,
			// so recursive subfolder calls append rows instead of rebuilding.
			if (bListViewCreateInitial == true)
			{
				sTopFolderSelected = folderName;
				listView.Columns.Clear();
				listView.Items.Clear();
				DF_FileListDisplayed_Reset();

				ColumnHeader column0 = new ColumnHeader();
				column0.TextAlign = HorizontalAlignment.Left;
				column0.Width = 450;

				ColumnHeader column1 = new ColumnHeader();
				column1.TextAlign = HorizontalAlignment.Right;
				column1.Width = 80;

				ColumnHeader column2 = new ColumnHeader();
				column2.TextAlign = HorizontalAlignment.Left;
				column2.Width = 200;

				ColumnHeader column3 = new ColumnHeader();
				column3.TextAlign = HorizontalAlignment.Left;
				column3.Width = 200;

				ColumnHeader column4 = new ColumnHeader();
				column4.TextAlign = HorizontalAlignment.Left;
				column4.Width = 200;

				ColumnHeader column5 = new ColumnHeader();
				column5.TextAlign = HorizontalAlignment.Left;
				column5.Width = 1;


				column0.Text = "ファイル名";
				column1.Text = "サイズ";
				column2.Text = "整理日時";
				column3.Text = "作成日時";
				column4.Text = "更新日時";

				listView.Columns.Add(column0);
				listView.Columns.Add(column1);
				listView.Columns.Add(column2);
				listView.Columns.Add(column3);
				listView.Columns.Add(column4);
				listView.Columns.Add(column5);

				bListViewCreateInitial = false;

				// The "[Top]" title is built only on the very first display. Later set-ups reuse
				// whatever sDisplayFolderName last held.
				if (bInitialDisplay == true)
				{
					sDisplayFolderName = "[Top] " + sTopFolderFull;
					bInitialDisplay = false;
				}

				// Folder display
				ListViewItem itemFolder = new ListViewItem();
				// A grey row with five empty sub-items marks the folder whose files follow it.
				itemFolder.BackColor = System.Drawing.Color.LightGray;
				itemFolder.Text = sDisplayFolderName;
				itemFolder.ImageIndex = 0;
				itemFolder.SubItems.Add("");
				itemFolder.SubItems.Add("");
				itemFolder.SubItems.Add("");
				itemFolder.SubItems.Add("");
				itemFolder.SubItems.Add("");
				listView.Items.Add(itemFolder);
			}

			// Nothing is read while sTopFolderFull is empty, but the subfolder recursion below
			// still runs.
			if (sTopFolderFull.Length > 0)
			{
				progressBar.Minimum = 0;
				progressBar.Maximum = 100;
				progressBar.Value = 1;

				string sDBFileName = dataFile.DF_SQLDataFile_GetName("", folderName);

				if (File.Exists(sDBFileName) == true)
				{
					// Only folders whose database exists and holds at least one record get a
					// header row and a query, so empty subfolders add nothing to the view.
					if (dataFile.DF_SQLDataFile_CountRecord(folderName) > 0)
					{
						// Subfolders get their own "[Sub]" header titled by
						// DF_ExtractDirNameDifference. The searched folder itself already has its
						// header from the set-up.
						if (folderName != sTopFolderSelected)
						{
							string sSubFolderNameTitle = DF_ExtractDirNameDifference(folderName);
							sDisplayFolderName = "[Sub] " + sSubFolderNameTitle;
							ListViewItem itemSubFolder = new ListViewItem();
							itemSubFolder.BackColor = System.Drawing.Color.LightGray;
							itemSubFolder.Text = sDisplayFolderName;
							itemSubFolder.ImageIndex = 0;
							itemSubFolder.SubItems.Add("");
							itemSubFolder.SubItems.Add("");
							itemSubFolder.SubItems.Add("");
							itemSubFolder.SubItems.Add("");
							itemSubFolder.SubItems.Add("");
							listView.Items.Add(itemSubFolder);
						}

						// The displayed-file list is reset only on the first call, so after a
						// subfolder search it holds the matches of every folder shown.

						string sConnectionString = string.Format("Data Source={0}", sDBFileName);

						try
						{
							using (var cnnConnection = new SQLiteConnection(sConnectionString))
							using (var cmdCommand = cnnConnection.CreateCommand())
							{
								try
								{
									cnnConnection.Open();
									cmdCommand.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrder + " ";

									SQLiteDataReader reader = cmdCommand.ExecuteReader();

									while (reader.Read())
									{
										try
										{
											bool DFDisplayIt = false;

											// The file path is always sTopFolderFull plus the text
											// in column 2, whichever folder's database is being
											// read.
											string newFileNameFull = sTopFolderFull + "\\" + reader.GetValue(2).ToString();
											// -------------------------------------
											// DF 33.44
											// DF 60.52
											string sdirNameRegistered = reader.GetValue(68).ToString().Trim();  // iSQLitePositionDirName = 68
											string sRegTime = reader.GetValue(iSQLitePositionMigrationTime).ToString().Trim();

											string sdirCreated = sdirNameRegistered + " " + sRegTime;
											// -------------------------------------		

											long lFileCreatedDate = 0;

											// Column 68 is parsed as a number for the third date
											// type. Empty text leaves 0, and non-numeric text
											// makes Convert.ToInt64 throw, which the row-level
											// catch turns into skipping the row.
											if (sdirNameRegistered.Length > 0)
											{
												lFileCreatedDate = Convert.ToInt64(sdirNameRegistered);
											}

											// DF 34.01
											// DF 44.31 %

											if (bSearchStart == true)
											{
												// When a search is active, the keyword, key input,
												// tag, explanation, camera and KWM columns are
												// joined without separators into one string. A
												// search word can therefore also match across the
												// boundary of two fields.
												string keywordSet = reader.GetValue(iSQLitePositionKWS1).ToString() + reader.GetValue(iSQLitePositionKWS2).ToString() + reader.GetValue(iSQLitePositionKWS3).ToString() + reader.GetValue(iSQLitePositionKWS4).ToString() + reader.GetValue(iSQLitePositionKWS5).ToString() + reader.GetValue(iSQLitePositionKWS6).ToString() + reader.GetValue(iSQLitePositionKeyInput).ToString() + reader.GetValue(iSQLitePositionTag).ToString() + reader.GetValue(iSQLitePositionExplanation).ToString() + reader.GetValue(iSQLitePositionCameraMaker).ToString() + reader.GetValue(iSQLitePositionCameraType).ToString() + reader.GetValue(iSQLitePositionKWMTableName).ToString() + reader.GetValue(iSQLitePositionKWM1).ToString() + reader.GetValue(iSQLitePositionKWM2).ToString() + reader.GetValue(iSQLitePositionKWM3).ToString() + reader.GetValue(iSQLitePositionKWM4).ToString() + reader.GetValue(iSQLitePositionKWM5).ToString() + reader.GetValue(iSQLitePositionKWM6).ToString();
												string fileExtensionOnly = Path.GetExtension(newFileNameFull);
												// The extension is taken from the path and passed
												// through DFGetFileExtension with 1, and the result
												// is later tested by DFCheckFileExtension.
												fileExtensionOnly = DFGetFileExtension(fileExtensionOnly, 1);


												//=============================================================
												if (System.IO.File.Exists(newFileNameFull) == true)
												{
													// The raw keyword and colour texts are re-split for
													// every row. Each call refreshes sSearchWordInput or
													// sSearchColorInput and returns the count the loops
													// below use.
													int iInputKeyWordCount = DFReadSearchWordColorLine("KW", sSearchWordInputRaw);
													int iInputColorCount = DFReadSearchWordColorLine("COLOR", sSearchColorInputRaw);

													// -------
													// AND
													bool bFileExtensionCheck = false;
													bool bColorIncluded = false;
													bool bFileNameIncluded = false;
													bool bKeyWordIncluded = false;
													bool bDateConditionFulfilled = false;

													// Default for the AND condition
													if (sSearchOption == "OR" || sSearchOption == "NOT")
													{
														// Starting flag values keep an unused condition
														// neutral. Under "OR" a false flag cannot show a
														// row, and under "NOT" a false flag does not hide
														// one. Under "AND" and "NAND" the flags start true
														// for the same reason.
														bFileExtensionCheck = false;
														bFileNameIncluded = false;
														bColorIncluded = false;
														bKeyWordIncluded = false;
														bDateConditionFulfilled = false;
													}
													else
													{
														bFileExtensionCheck = true;
														bFileNameIncluded = true;
														bColorIncluded = true;
														bKeyWordIncluded = true;
														bDateConditionFulfilled = true;
													}

													// Under "AND" and "NAND" this flag already starts
													// true, so the extension test only changes the
													// outcome for "OR" and "NOT".
													if (DFCheckFileExtension(fileExtensionOnly) == true)
													{
														bFileExtensionCheck = true;
													}

													// ---------------Check File Name
													// 20141205

													if (sSearchTarget == "FileName")
													{
														// File-name match: under "OR" and "NOT" the loop
														// stops at the first word found, and under "AND" and
														// "NAND" it stops at the first word missing. For
														// example, with words "a" and "b" and a path
														// containing only "a", OR stops on "a" with true,
														// while AND passes "a", misses "b" and stops with
														// false. The full path is searched, so folder names
														// match too.
														bool bFileNameFound = false;
														if (sSearchWordInputRaw.Length > 0)
														{
															for (int i = 0; i < iInputKeyWordCount; i++)
															{
																if (newFileNameFull.Contains(sSearchWordInput[i]))
																{
																	bFileNameFound = true;

																	if (sSearchOption != "AND")
																	{
																		if (sSearchOption != "NAND")
																		{
																			// One of these keywords are included. OR,but not AND
																			break;
																		}
																	}
																}
																else
																{
																	bFileNameFound = false;
																	if (sSearchOption == "AND" || sSearchOption == "NAND")
																	{
																		// One of these keywords are not included.
																		break;
																	}
																}
															}
															if (bFileNameFound == true)
															{
																bFileNameIncluded = true;
															}
															else
															{
																bFileNameIncluded = false;
															}
														}
														else if (sSearchOption == "NAND")
														{
															bFileNameIncluded = true;
														}
													}
													// ---------------Check File Name
													// ---------------Check KW
													if (sSearchTarget == "KW")
													{
														// The keyword check runs the same early-stop loop
														// against the joined keyword string instead of the
														// path. sSearchTarget selects which of the two
														// checks runs; with any other target both flags keep
														// their starting values.
														bool bSearchWordFound = false;
														if (sSearchWordInputRaw.Length > 0)
														{
															for (int i = 0; i < iInputKeyWordCount; i++)
															{
																if (keywordSet.Contains(sSearchWordInput[i]))
																{
																	bSearchWordFound = true;

																	if (sSearchOption != "AND")
																	{
																		if (sSearchOption != "NAND")
																		{
																			break;
																		}
																	}
																}
																else
																{
																	bSearchWordFound = false;
																	if (sSearchOption == "AND" || sSearchOption == "NAND")
																	{
																		// One of these keywords are not included.
																		break;
																	}
																}
															}
															if (bSearchWordFound == true)
															{
																bKeyWordIncluded = true;
															}
															else
															{
																bKeyWordIncluded = false;
															}
														}
														else if (sSearchOption == "NAND")
														{
															bKeyWordIncluded = true;
														}
													}
													// ---------------Check KW 

													if (sSearchColorInputRaw.Length > 0)
													{
														// A colour matches when column 8 equals an entered
														// colour exactly, and the first match ends the loop.
														// With an empty colour text the flag keeps its
														// starting value.
														for (int i = 0; i < iInputColorCount; i++)
														{
															if (reader.GetValue(8).ToString() == sSearchColorInput[i])
															{
																bColorIncluded = true;
																break;
															}
															else
															{
																bColorIncluded = false;
															}
														}
													}

													//-----------------------Date search
													if (bDateSearch == true)
													{
														// The date test runs only when bDateSearch is set.
														// iDateSearchType picks the creation date, the
														// last-write date or the number parsed from column
														// 68, and any other type falls back to the creation
														// date.
														long lDate = 0;

														// DF 23.57
														DateTime fileCreationTime = File.GetCreationTime(newFileNameFull);
														long fileCreationDate = (fileCreationTime.Year * iInputFileListnumMax + fileCreationTime.Month * 100 + fileCreationTime.Day); // File created time
														// DF 23.57
														DateTime fileLastWriteTime = File.GetLastWriteTime(newFileNameFull);
														long fileLastWriteDate = (fileLastWriteTime.Year * iInputFileListnumMax + fileLastWriteTime.Month * 100 + fileLastWriteTime.Day); // Updated time

														switch (iDateSearchType)
														{
															case 0:
																// Creation date in selected type.
																lDate = fileCreationDate;
																break;
															case 1:
																// Updated in selected type.
																lDate = fileLastWriteDate;
																break;
															case 2:
																// createddir
																lDate = lFileCreatedDate;
																break;
															default:
																lDate = fileCreationDate;
																break;
														}

														long lTemp, lTemp1, lTemp2;
														// iDateSearchTimeType compares lDate with lDate1, or
														// with lDate1 and lDate2 for a range. The cases are
														// on or before, on or after, between, same day, and
														// the week and month choices, which both test on or
														// after lDate1. Unknown types pass.
														switch (iDateSearchTimeType)
														{
															case 0: // 以前
																if (lDate <= lDate1)
																{
																	bDateConditionFulfilled = true;
																}
																else
																{
																	bDateConditionFulfilled = false;
																}
																break;

															case 1: // 以降
																if (lDate >= lDate1)
																{
																	bDateConditionFulfilled = true;
																}
																else
																{
																	bDateConditionFulfilled = false;
																}
																break;

															case 2: // 間
																// The range bounds are ordered first, so either
																// input order works. For example, lDate1 = 50 and
																// lDate2 = 30 give lTemp1 = 50 and lTemp2 = 30, and
																// values from 30 through 50 pass.
																if (lDate1 >= lDate2)
																{
																	lTemp1 = lDate1;
																	lTemp2 = lDate2;
																}
																else
																{
																	lTemp1 = lDate2;
																	lTemp2 = lDate1;
																}
																if (lDate >= lTemp2 && lDate <= lTemp1)
																{
																	bDateConditionFulfilled = true;
																}
																else
																{
																	bDateConditionFulfilled = false;
																}
																break;

															case 3: // 当日
																// Same day means lDate is at least lDate1 and below
																// the value dataFile.DF_Date_SameDateCheck returns
																// for lDate1.
																lTemp = dataFile.DF_Date_SameDateCheck(lDate1);
																if (lDate >= lDate1 && lDate < lTemp)
																{
																	bDateConditionFulfilled = true;
																}
																else
																{
																	bDateConditionFulfilled = false;
																}
																break;

															case 4: // 1 週間
																if (lDate >= lDate1)
																{
																	bDateConditionFulfilled = true;
																}
																else
																{
																	bDateConditionFulfilled = false;
																}
																break;
															case 5: //1か月
																if (lDate >= lDate1)
																{
																	bDateConditionFulfilled = true;
																}
																else
																{
																	bDateConditionFulfilled = false;
																}
																break;
															default:
																bDateConditionFulfilled = true;
																break;
														}
													}
													//-----------------------Date search

													if (sSearchOption == "OR") // OR is prioritized compared to other classfification
													{
														// "OR" shows the row when any flag is true, and
														// "AND" needs all five true. "NOT" shows it only
														// when all five are false, and "NAND" shows it when
														// at least one is false. The order of the else-if
														// tests does not change the result, and any other
														// option value leaves the row hidden.
														if (bFileNameIncluded == true)
														{
															DFDisplayIt = true;
														}
														else if (bFileExtensionCheck == true)
														{
															DFDisplayIt = true;
														}
														else if (bColorIncluded == true)
														{
															DFDisplayIt = true;
														}
														else if (bKeyWordIncluded == true)
														{
															DFDisplayIt = true;
														}
														else if (bDateConditionFulfilled == true)
														{
															DFDisplayIt = true;
														}
														else
														{
															DFDisplayIt = false;
														}

													}
													else if (sSearchOption == "AND")
													{
														if (bFileNameIncluded != true)
														{
															DFDisplayIt = false;
														}
														else if (bFileExtensionCheck != true)
														{
															DFDisplayIt = false;
														}
														else if (bColorIncluded != true)
														{
															DFDisplayIt = false;
														}
														else if (bKeyWordIncluded != true)
														{
															DFDisplayIt = false;
														}
														else if (bDateConditionFulfilled != true)
														{
															DFDisplayIt = false;
														}
														else
														{
															DFDisplayIt = true;
														}
													}
													else if (sSearchOption == "NOT")
													{
														if (bFileNameIncluded == true)
														{
															DFDisplayIt = false;
														}
														else if (bFileExtensionCheck == true)
														{
															DFDisplayIt = false;
														}
														else if (bColorIncluded == true)
														{
															DFDisplayIt = false;
														}
														else if (bKeyWordIncluded == true)
														{
															DFDisplayIt = false;
														}
														else if (bDateConditionFulfilled == true)
														{
															DFDisplayIt = false;
														}
														else
														{
															DFDisplayIt = true;
														}

													}
													else if (sSearchOption == "NAND")
													{
														if (bFileNameIncluded != true)
														{
															DFDisplayIt = true;
														}
														else if (bFileExtensionCheck != true)
														{
															DFDisplayIt = true;
														}
														else if (bColorIncluded != true)
														{
															DFDisplayIt = true;
														}
														else if (bKeyWordIncluded != true)
														{
															DFDisplayIt = true;
														}
														else if (bDateConditionFulfilled != true)
														{
															DFDisplayIt = true;
														}
														else
														{
															DFDisplayIt = false;
														}
													}
												}
												else
												{
													// During a search, a record whose file no longer
													// exists on disk is never shown.
													DFDisplayIt = false;
												}
											}
											else
											{
												// With no search active, every record in the
												// database is listed.
												DFDisplayIt = true;
											}
											if (DFDisplayIt == true)
											{
												// Each shown row is also recorded in column 0 of
												// sFileListDisplayed at iFileDisplayedNum, and that
												// index keeps counting across subfolders.
												DF_ListView_DisplayFileList(newFileNameFull, reader.GetValue(8).ToString(), "", sdirCreated);
												sFileListDisplayed[iFileDisplayedNum++, 0] = newFileNameFull;
											}
											// Counts 1 to 99 and wraps back to 1, once per row, so
											// the bar signals activity rather than progress.
											if (progressBar.Value < 99)
											{
												progressBar.Value = progressBar.Value + 1;
											}
											else
											{
												progressBar.Value = 1;
											}
										}
										catch
										{
											// Ignore
										}
									}
									// ----------------------------------------------------------
									reader.Close();
								}
								catch (Exception)
								{
									// Ignore
								}
							}
						}
						catch
						{
						}
					}
				}
				// After each folder pass, sSearchStop is set to "NONE" and the bar cleared. This
				// also happens for folders without a database.
				sSearchStop = "NONE"; // !DF44.28
				progressBar.Value = 0;
			}

			// ==============================================================================
			if (bDisplayAllSubfolders == true)
			{

				// =========== DF 1.93
				DirectoryInfo dirInfo;
				FileAttributes dirAttr;
				string[] strLocalDirName;

				try
				{
					// When bDisplayAllSubfolders is set, each direct subfolder is searched by a
					// recursive call, which descends into its own subfolders in turn. Reparse
					// points are skipped, which keeps links from leading back into folders already
					// visited. Also skipped are paths of 200 characters or more and paths
					// containing "System Volume Information", ".dfconf", ".DFThumbnail" or
					// ".DFCSVFolder". An error on one folder skips only that folder, while a
					// failing GetDirectories ends this level's scan.
					strLocalDirName = Directory.GetDirectories(folderName);

					foreach (string sLocalDirFullTemp in strLocalDirName)
					{
						try
						{
							string sLocalDirFull = sLocalDirFullTemp;
							string dirName = sLocalDirFull;
							string folder = dirName;

							// '****************
							dirInfo = new DirectoryInfo(folder);
							dirAttr = dirInfo.Attributes;

							// ********** DF 1.93
							if ((dirAttr & FileAttributes.ReparsePoint) != 0)
							{
								continue;
							}

							if (sLocalDirFull.Contains("System Volume Information") != true)
							{
								if (sLocalDirFull.Length < 200)
								{
									if (sLocalDirFull.Contains(".dfconf") != true)
									{
										if (sLocalDirFull.Contains(".DFThumbnail") != true)
										{
											if (sLocalDirFull.Contains(".DFCSVFolder") != true)
											{
												DF_Start_SearchOperationSQLite(sLocalDirFull);
											}
										}
									}
								}
							}
						}
						catch
						{
							// Ignored
						}
					}
				}
				catch // sometimes "アクセスが拒否されました。" occurs.
				{
					// Ignored
				}
			}
		}

		// --------------------------------------------------
		public void DF_FileListDisplayed_Reset()
		{
			// Clears both columns up to iFileSelectedNumMax entries and restarts the shown-file
			// count at 0.
			iFileDisplayedNum = 0;
			for (int i = 0; i < iFileSelectedNumMax; i++)
			{
				this.sFileListDisplayed[i, 0] = "";
				this.sFileListDisplayed[i, 1] = "";
			}
		}
		// --------------------------------------------------
		public int DFReadSearchWordColorLine(string operation, string searchInputRaw)
		{
			// Leading and trailing whitespace, including the full-width space, is trimmed first.
			// Input that is then empty returns 0 and leaves every word array as it was.
			searchInputRaw = searchInputRaw.TrimStart();
			searchInputRaw = searchInputRaw.TrimEnd();

			int iSplitNum = 0;

			if (searchInputRaw.Length > 0)
			{
				// Words are split on both the full-width and the ASCII space.
				char[] cToRemove = { '　', ' ' };
				if (operation == "KW")
				{
					// Empty words from consecutive spaces are dropped, since an empty word is
					// contained in any string and would match every file.
					sSearchWordInput = searchInputRaw.Split(cToRemove, StringSplitOptions.RemoveEmptyEntries);
					iSplitNum = sSearchWordInput.Length;
					for (int i = 0; i < iSplitNum; i++)
					{
						sSearchWordInput[i] = sSearchWordInput[i].Trim();
					}
				}
				else if (operation == "COLOR")
				{
					// The colour split keeps empty entries. For example, two colours separated by
					// two spaces yield three entries, the middle one empty, and a count of 3.
					sSearchColorInput = searchInputRaw.Split(cToRemove);
					iSplitNum = sSearchColorInput.Length;
					for (int i = 0; i < iSplitNum; i++)
					{
						sSearchColorInput[i] = sSearchColorInput[i].Trim();
					}
				}
				else if (operation == "FileName")
				{
					sSearchFileNameInput = searchInputRaw.Split(cToRemove, StringSplitOptions.RemoveEmptyEntries);
					iSplitNum = sSearchFileNameInput.Length;
					for (int i = 0; i < iSplitNum; i++)
					{
						sSearchFileNameInput[i] = sSearchFileNameInput[i].Trim();
					}
				}
				// Returns the number of entries stored for the chosen kind. An unknown operation
				// string stores nothing and returns 0.
				return iSplitNum;
			}
			else
			{
				return 0;
			}

		}
		// --------------------------------------------------
		public void DF_Folder_ReadDisplay() // 20140113-34
		{
			// 20140113 ---------------

			var readInit_TopFolder = new ReadIni_TopFolder();

			// The eight top-folder titles are read from entries 1 to 8 of the file named by
			// sRuleTopFolderNameFull into slots 0 to 7, one read per entry.
			this.sFolderNameTitle[0] = readInit_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 1, "READ", ""); // sFolderNameTitle[0] = "フルネーム";   
			this.sFolderNameTitle[1] = readInit_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 2, "READ", ""); // sFolderNameTitle[1] = "フォルダー1";  
			this.sFolderNameTitle[2] = readInit_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 3, "READ", ""); // sFolderNameTitle[2] = "フォルダー2";  
			this.sFolderNameTitle[3] = readInit_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 4, "READ", ""); // sFolderNameTitle[3] = "デスクトップ";
			this.sFolderNameTitle[4] = readInit_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 5, "READ", ""); // sFolderNameTitle[4] = "共通のデスクトップ";
			this.sFolderNameTitle[5] = readInit_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 6, "READ", ""); // sFolderNameTitle[5] = "テンプレート";
			this.sFolderNameTitle[6] = readInit_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 7, "READ", ""); // sFolderNameTitle[6] = "共有ドキュメント";
			this.sFolderNameTitle[7] = readInit_TopFolder.ReadWriteInitFile(sRuleTopFolderNameFull, 8, "READ", ""); // sFolderNameTitle[7] = "プロフィール";
		}

	}
}
