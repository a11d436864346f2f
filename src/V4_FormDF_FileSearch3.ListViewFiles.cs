/*
 * Acts on the rows of the form's file list view, where sub-item 1 holds the file name, sub-item 2
 * a type text that marks cabinet, binder and folder rows, and sub-item 6 the file's folder; the
 * gathering methods skip the non-file rows and rebuild full paths from those two columns. Selected
 * files are collected into shared form arrays (copy-and-paste names, attachment list,
 * selected-file list, migration input list) whose counters later methods read, so a gathering
 * method has to run before the one that uses its array. A copy or cut puts paths on the clipboard,
 * and DF_ListView_CopyFiles then hands each source and destination pair to DF_FilePasteOperation.
 * That method copies the file, its thumbnail under .DFThumbnail and its record in the SQLite file
 * under .DFCSVFolder, and in DELETE mode removes the source. The rest builds thumbnails, sets
 * color icons, removes or archives old files, splits search words and turns a display-order choice
 * into ORDER BY text before redrawing.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Specialized;
using Microsoft.Office.Interop.Outlook;
using System.Data.SQLite;
using System.Data;

namespace DF_FileSearch
{
	public partial class V4_FormDF_FileSearch3 : Form
	{
		/// <summary>
		/// Create thumnail files for image files if thumbnail files donot exist
		/// </summary>
		/// 
		//	Thumnails files are created and stored in the subfolder of the original source folder
		//		.DFThumbnail
		//
		public void DF_Create_Thumbnails()
		{
			string sFolderNameThumbnail;
			string sFolderNameParent;             
			string sFolderNameSubset;                             
			
			// create subfolder for storaign thumbnail files
			
			string sTempFolderNameFull = dataFile.DF_Remove_LastDollorSign(sTopFolderFull);
			// The thumbnail folder sits under the top folder after DF_Remove_LastDollorSign has
			// trimmed it. A failure to create it is swallowed, and the loop below still checks
			// each thumbnail's own folder.
			sFolderNameThumbnail = sTempFolderNameFull + "\\.DFThumbnail";
			if(!Directory.Exists(sFolderNameThumbnail))
			{
				try
				{
					Directory.CreateDirectory(sFolderNameThumbnail);
				}
				catch
				{
				}
			}


			// Only the first iImageFileSelected entries of sImageFileSelected are handled, and
			// each result goes into sImageFileSelectedTM at the same index.
			for (int i = 0; i < iImageFileSelected; i++)
			{
				//get the thumbnail file name
				string sThumbnailFileName = dataFile.DF_Convert_FileName(sImageFileSelected[i],"THUMBNAIL");

				// if the thumbnail file folder does not exist, create it.
				sFolderNameParent = Path.GetDirectoryName(sImageFileSelected[i]);
				// The thumbnail folder is taken from the converted thumbnail name. When it is
				// missing, DF_DFFolder_Create builds it relative to the source file's folder.
				sFolderNameSubset = Path.GetDirectoryName(sThumbnailFileName);
				//
				if(!Directory.Exists(sFolderNameSubset))
				{
					dataFile.DF_DFFolder_Create("THUMBNAIL",sFolderNameParent);
				}


				System.Drawing.Image image;
				FileStream fileStream;
				// Only files that DF_Check_PictureFile accepts are handled. Names containing
				// "-DFThumbnail" are skipped so that no thumbnail of a thumbnail is made.
				if(dataFile.DF_Check_PictureFile(sImageFileSelected[i]))
				{
					if( !(sImageFileSelected[i].Contains("-DFThumbnail")) )
					{
						//Confirm whether the thumbnail file of the original source file exists
						if(!File.Exists(sThumbnailFileName))
						{
							//	If it donot exist, create it and get it.
							try
							{
								// The stream stays open while the image is in use, because an
								// image read from a stream needs that stream until it is disposed;
								// it is closed only after the bitmap has been saved.
								fileStream =  new FileStream(sImageFileSelected[i], FileMode.Open, FileAccess.Read);
								image = System.Drawing.Image.FromStream(fileStream,false,false); 
								//
								// Store the thumbnail files
								System.Drawing.Bitmap bm;
								int newWidth, newHeight;
								//
								if (image.Height >= image.Width)
								{
									newHeight = iPictureBoxWidth; // height of the modified image
									newWidth = iPictureBoxWidth * image.Width / image.Height; //calculate the modified width
								}
								else
								{
									newWidth = iPictureBoxWidth; // width of the modified image
									newHeight = iPictureBoxWidth * image.Height / image.Width; //calculate the modified height
								}

								// DF_CalculateThumbSize gets the proportional size and the box
								// width and returns the size that is actually drawn and saved.
								Size newSize = dataFile.DF_CalculateThumbSize(newWidth,newHeight,iPictureBoxWidth);
								bm =  new Bitmap(newSize.Width,newSize.Height);
								using (Graphics graphics = Graphics.FromImage(bm))
								{
									graphics.DrawImage(image,0,0, newSize.Width, newSize.Height);
								}
								bm.Save(sThumbnailFileName);
								//
								image.Dispose();
								image = null;
								fileStream.Close();
								fileStream = null;
								// A thumbnail that already exists is not rebuilt. Only a missing
								// one is created.
								sImageFileSelectedTM[i] = sThumbnailFileName;
							}
							catch(System.Exception)
							{
							}
						}
						// This assignment runs whether the thumbnail already existed, was just
						// created, or failed inside the try, so callers get the path even when no
						// file was written.
						sImageFileSelectedTM[i] = sThumbnailFileName;
					}
				}
			}
		} //		 DF_Create_Thumbnails



		/// <summary>
		/// Each selected file row goes into sCopyAndPasteFileName, with the name in column 0 and
		/// the folder in column 1, and its full path goes onto the clipboard as a file drop list.
		/// DF_ListView_CopyFiles and DF_ListView_HighlighFile read these rows later through
		/// iCopyAndPasteLen.
		/// </summary>
		public void DF_ListView_RetrieveSelectedFiles(string operation)
		{
			ListView.SelectedListViewItemCollection items = listView.SelectedItems;

			StringCollection  strFileCopy = new StringCollection();
			// iCopyAndPasteLen starts at the full selection count and is set to the number of
			// file rows after the loop, since cabinet, binder and folder rows are skipped.
			iCopyAndPasteLen = items.Count;

			int index = 0;
			string sTempAddress = "";
			foreach (ListViewItem item in items)
			{
				// The type text is matched case-sensitively with Contains. Any row whose type
				// contains Cabinet, Binder or Folder is left out of the copy list and the
				// clipboard.
				if(!item.SubItems[2].Text.Contains("Cabinet") && !item.SubItems[2].Text.Contains("Binder") && !item.SubItems[2].Text.Contains("Folder"))
				{
					// index counts only kept rows, so the array stays packed even when non-file
					// rows are interleaved in the selection.
					sCopyAndPasteFileName[index,0] = item.SubItems[1].Text;
					sCopyAndPasteFileName[index,1] = item.SubItems[6].Text;

					sTempAddress = item.SubItems[6].Text + "\\" + item.SubItems[1].Text;
					strFileCopy.Add(sTempAddress);
					index++;

				} //if(!item.SubItems[2].Text.Contains("Cabinet") && !item.SubItems[2].Text.Contains("Binder") && !item.SubItems[2].Text.Contains("Folder"))
			} //foreach (ListViewItem item in items)
			iCopyAndPasteLen = index;

			//	And call static method SetFileDropList of class Clipboard and pass StringCollection variable strFileCopy
			Clipboard.SetFileDropList(strFileCopy);
		}// DF_ListView_RetrieveSelectedFiles

	
		
		/// <summary>
		/// Copy selected files /other file types to the destination folder
		/// </summary>
		/// 
		public bool DF_ListView_CopyFiles()
		{
			// bTemp is overwritten on each loop pass, so in the list branch the return value
			// reflects only the last file handled; an empty list returns false.
			bool bTemp = false;
			bool bTemp2 = false;

			//Display a warning if the top folder does not exist
			if (Directory.Exists(sTopFolderFull))
			{
				bTemp2 = true;
			}
			else
			{
				// When the destination folder is gone, a dialog is shown and nothing is copied, so
				// the method returns false.
				FormDF_Message FormTemp = new FormDF_Message("コピー/切り取り","・\u3000選択されたフォルダは存在しません。","MESSAGE");
				FormTemp.ShowDialog();
				bTemp2 = false;
			}

			if(bTemp2)
			{
				//Retrieve the destination folder name
				string sDestinationFolderFull = sTopFolderFull;
				// bCheckDFCopyAndPaste picks the source. When it is set, the names gathered by
				// DF_ListView_RetrieveSelectedFiles are used; otherwise the file drop list is read
				// from the clipboard.
				if(bCheckDFCopyAndPaste)
				{
					string sFileNameCurrent = "";
					string sFileNameNew = "";
					// The bar runs from 0 to 100 and starts at 1. It steps by one for each
					// attempted file, so after 99 files it reaches 100, and the next file wraps it
					// back to 0.
					progressBar.Minimum = 0;
					progressBar.Maximum = 100;
					progressBar.Value = 1;
					for (int i = 0; i < iCopyAndPasteLen; i++)
					{
						// The source is rebuilt from the stored folder and name. The destination
						// keeps the same name inside sTopFolderFull.
						sFileNameCurrent = sCopyAndPasteFileName[i,1] + "\\"  + sCopyAndPasteFileName[i,0];
						sFileNameNew = sDestinationFolderFull + "\\" + sCopyAndPasteFileName[i,0];

						//フォルダが見つからない場合、ネットワークアドレスをローカルアドレスに変換する
						string sFolderNameTemp = Path.GetDirectoryName(sFileNameNew);
						// If the destination's folder is not found,
						// DF_AddressChange_NetworkToLocal rewrites the path, and the rewritten
						// path is used as it is.
						if(!Directory.Exists(sFolderNameTemp))
						{
							sFileNameNew = dataFile.DF_AddressChange_NetworkToLocal(sFileNameNew);
						}

						// Check whether the files  exist and copy it
						if (File.Exists(sFileNameCurrent)
							&&  !File.Exists(sFileNameNew))
						{
							// COPY and DELETE both go through DF_FilePasteOperation, which reads
							// sCopyDelete again and removes the source only for DELETE. Any other
							// mode value copies nothing but still advances the bar.
							if(sCopyDelete == "COPY")
							{
								try
								{
									DF_FilePasteOperation(sFileNameCurrent,sFileNameNew);
									bTemp = true;
								}
								catch
								{
									bTemp = false;
								}
							}
							else if(sCopyDelete == "DELETE")
							{
								try
								{
									DF_FilePasteOperation(sFileNameCurrent,sFileNameNew);
									bTemp = true;
								}
								catch
								{
									bTemp = false;
								}
							}

							if(progressBar.Value > 99)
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

							// A source that is missing fails silently. A destination that already
							// exists shows a message asking for save-as instead.
							if (File.Exists(sFileNameNew))
							{
								System.Windows.Forms.MessageBox.Show("[DF]  すでに同じ名前のファイルが存在します。\r\n\r\n「名前を付けて保存」を使用してください。");
							}

							bTemp = false;
						}
					
					}

					// In SQL mode the list is rebuilt from scratch. The flags are raised, columns
					// and items are cleared, and the binder header is drawn. The folder header is
					// added only when the folder's database holds no records, and
					// DF_Start_SearchOperationSQLiteAll then refills the rows.
					if(sCSVOrSQL == "SQL")
					{
						bListViewCreateInitial = true;
						bInitialDisplay = true;
						listView.Columns.Clear();
						listView.Items.Clear();
						DF_ListView_DisplayBinderHeader(sBinderURL);
						if(dataFile.DF_SQLDataFile_CountRecord(sTopFolderFull) == 0)
						{
							DF_ListView_DisplayFolderHeader(sTopFolderFull);
						}
						DF_Start_SearchOperationSQLiteAll(sTopFolderFull);
					}

					progressBar.Value = 0;
				}
				else
				{

					// Without a file drop list on the clipboard nothing is copied and false is
					// returned.
					if(Clipboard.ContainsFileDropList())
					{
						System.Collections.Specialized.StringCollection  strStreamPaste = null;
	
						// Both counters restart at zero. Each clipboard path is kept in
						// sClipboardFileList and its bare name in sCopyAndPasteFileName column 0,
						// so that a later DF_ListView_HighlighFile("MULTIPLE") can find the pasted
						// names in the top folder.
						iClipboardFileNum = 0;
						iCopyAndPasteLen = 0;
						strStreamPaste = Clipboard.GetFileDropList();
						foreach (string file in strStreamPaste)
						{
							sClipboardFileList[iClipboardFileNum++] = file;
							string sTempFile = System.IO.Path.GetFileName(file);
							sCopyAndPasteFileName[iCopyAndPasteLen++,0] = sTempFile;		
						}
						string sTempFileName = "";
						string sTempFileNameFull = "";
						// The target folder is sTopFolderFull with its trailing dollar sign
						// removed, and the clipboard files are not checked for name clashes first.
						string sTempFileNewFull = dataFile.DF_Remove_LastDollorSign(sTopFolderFull);
						for(int i = 0; i < iClipboardFileNum; i++)
						{
							sTempFileName = System.IO.Path.GetFileName(sClipboardFileList[i]);
							sTempFileNameFull = sTempFileNewFull + "\\" +  sTempFileName;
						//Copy the files in a newly created folder location
							try
							{
								// An existing file of the same name is overwritten. A failure on
								// one file is ignored and the loop goes on to the next.
								File.Copy(sClipboardFileList[i],sTempFileNameFull, true);
							}
							catch
							{
							}
						} // 		for(int i = 0; i < iClipboardFileNum; i++) //Copy the files in a newly created folder location
						// The result is true whenever the clipboard held a list, even if some
						// copies failed.
						bTemp = true;
					}
	
				}

			}

			return bTemp;
		}//public bool DF_ListView_CopyFiles()

		//
		public void DF_ListView_UpdateFileColor(string color)
		{
			// For each selected row, the color is written to the Color field of the file's record,
			// and then the row's icon is swapped to match.
			ListView.SelectedListViewItemCollection items = listView.SelectedItems;
			foreach (ListViewItem item in items)
			{
				string SourceFullFileName = item.SubItems[6].Text + "\\" + item.SubItems[1].Text;
				string sourceFolderName = System.IO.Path.GetDirectoryName(SourceFullFileName);
				//
				dataFile.DF_SQLDataFile_UpdateARecord("",sourceFolderName,SourceFullFileName,"Color",color);
				//
				int iImageIndex = 0;
				// DFColor1 to DFColor5 map to image indexes 3 to 7, so DFColor3 gives 5. Any other
				// text, including an empty one, gives index 0.
				if(color == "DFColor1")
				{
					iImageIndex = 3;
				}
				else if(color == "DFColor2")
				{
					iImageIndex = 4;
				}
				else if(color == "DFColor3")
				{
					iImageIndex = 5;
				}
				else if(color == "DFColor4")
				{
					iImageIndex = 6;
				}
				else if(color == "DFColor5")
				{
					iImageIndex = 7;
				}
				item.ImageIndex = iImageIndex;
			}


		}//DF_UpdateFileColor



		//----------
		private void DF_PictureBox_Clicked(object sender, EventArgs e)
		{
		}




		/// <summary>
		/// Highlight paste files on the list view window
		/// </summary>
		public void DF_ListView_HighlighFile(string operation,string newFileNameFull)
		{

			// SINGLE looks for the row whose name and folder texts equal the split path exactly.
			// Earlier selections are not cleared, so repeated calls from MULTIPLE leave every
			// pasted file selected.
			if(operation == "SINGLE")
			{
				string sNewFolderName = Path.GetDirectoryName(newFileNameFull);
				string sNewFileName = Path.GetFileName(newFileNameFull); 
			
				int iTemp;
				int iTemp2 = 0;
				bool bTemp1 = false;
				// Rows 1 through iListViewListedNumTotal are compared, which needs the list to
				// hold at least iListViewListedNumTotal+1 items. If several rows match, the last
				// one is selected and scrolled into view.
				for(iTemp = 1; iTemp < iListViewListedNumTotal+1;iTemp++)
				{
					if(listView.Items[iTemp].SubItems[1].Text == sNewFileName)
					{
						if( listView.Items[iTemp].SubItems[6].Text == sNewFolderName)
						{
							iTemp2 = iTemp;
							bTemp1 = true;
						}
					}
				}
				if(bTemp1)
				{
					listView.Items[iTemp2].Selected = true;
					listView.Items[iTemp2].EnsureVisible();
				}
			}
			else if(operation == "MULTIPLE")
			{
				string sTemp = "";
				for(int i = 0; i< iCopyAndPasteLen; i++)
				{
					// The path is rebuilt from sTopFolderFull exactly as written. For a row to
					// match, its folder sub-item has to hold the same text.
					sTemp = sTopFolderFull + "\\" + sCopyAndPasteFileName[i,0] ;

					DF_ListView_HighlighFile("SINGLE",sTemp);
				}
			}

		} //public void DF_ListView_HighlighFile(string operation)




		/// <summary>
		/// Read directory properties
		/// </summary>

		public void DF_TreeView_GetProperty(string sTopFolderFull)
		{
			
		}
	


		
		/// <summary>
		/// Migrate a file
		/// </summary>
		/// 
		public void DF_Migration_Start()
		{
			ListView.SelectedListViewItemCollection items = listView.SelectedItems;
			// The count starts as the whole selection and is replaced below by the number of file
			// rows actually stored.
			iInputFileListNum = items.Count;

			int index = 0;
			string sTempFileName = "";
			string sTempFileDirectory = "";
			//ファイル以外の文字列が入り込まないようにｉｆ文を挿入。
			foreach (ListViewItem item in items)
			{
				if( (!item.SubItems[2].Text.Contains("Cabinet")) && (!item.SubItems[2].Text.Contains("Binder")) && (!item.SubItems[2].Text.Contains("Folder"))	)
				{
					sTempFileName = item.SubItems[1].Text;
					sTempFileDirectory = item.SubItems[6].Text;
					sTempFileDirectory =  dataFile.DF_Remove_LastDollorSign(sTempFileDirectory);
					// The trailing dollar sign is removed from the folder before the name is
					// appended, so the migration form receives plain file paths.
					sInputFileList[index] = sTempFileDirectory + "\\" + sTempFileName;
					index++;
				}

			}
			iInputFileListNum = index;

			// The migration dialog opens only when at least one file row was selected.
			if(iInputFileListNum > 0)
			{
				V4_FormDF_MigrationDirect2 FormTemp = new V4_FormDF_MigrationDirect2("FILESEARCH",sInputFileList,iInputFileListNum);
				FormTemp.ShowDialog();
			}
		}


		
		/// <summary>
		/// Store the shelected File Attachment to the list
		/// </summary>
		/// 
		public void DF_AttachmentFileList_AddToList()
		{
			// Rows are appended after the current iAttachmentFileNum rather than replacing the
			// list, so repeated calls build up the list and do not check for duplicates. Column 2
			// of each new row is left as it was.
			ListView.SelectedListViewItemCollection items = listView.SelectedItems;

			string sTempFileName = "";
			string sTempFileFullName = "";
	
			foreach (ListViewItem item in items)
			{
				if(!item.SubItems[2].Text.Contains("Cabinet") && !item.SubItems[2].Text.Contains("Binder") && !item.SubItems[2].Text.Contains("Folder"))
				{

					sTempFileName = item.SubItems[1].Text;
					sTempFileFullName = item.SubItems[2].Text;
					////
					sAttachmentFileList[iAttachmentFileNum,0] = item.SubItems[1].Text;
					sAttachmentFileList[iAttachmentFileNum,1] = item.SubItems[6].Text;
					////
					iAttachmentFileNum++;	

				}
			}
		} //DF_AttachmentFileList_AddToList


		/// <summary>
		/// Clear the attachment file List
		/// </summary>
		public void DF_AttachmentFileList_Reset()
		{
			// The first 200 rows and all three columns are blanked, so the array has to have at
			// least that many rows and three columns.
			for(int i = 0; i < 200; i++)
			{
					sAttachmentFileList[i,0] = "";
					sAttachmentFileList[i,1] = "";
					sAttachmentFileList[i,2] = "";
			}
			iAttachmentFileNum = 0;
		}

	
		/// <summary>
		/// Check number of attchment files, if there are files, call the FormDFMailSetup
		/// </summary>
		/// 
		public void DF_Attachement_PrepareSend()
		{	
			// With attachments queued, the server-selection dialog decides the path taken. BACK
			// only clears the list selection, while OUTLOOK and SMTP open the matching mail form
			// with the list and then take back its result.
			if(iAttachmentFileNum > 0)
			{
				bAttachmentSelected = false;
				V2_FormDF_MailServerSelection ServerSelectionFormTemp =  new V2_FormDF_MailServerSelection();
				ServerSelectionFormTemp.ShowDialog();

				if(ServerSelectionFormTemp.sSelection == "BACK")
				{
					listView.Select();
					ListView.SelectedListViewItemCollection items = listView.SelectedItems;
					items.Clear();
				}
				//
				else if(ServerSelectionFormTemp.sSelection == "OUTLOOK")
				{
					// bAddressSelection comes from the selection dialog and is passed on unchanged
					// to the mail form.
					bool myBool = ServerSelectionFormTemp.bAddressSelection;
					
					string displayMessageTitle = "添付ファイルの送信";
					string displayMessage = "Outlook のデーターを検索します。";
					string displayMessageComment1 = "データーを準備中です　・・・" + "\r\n\r\n（時間がかかる場合があります。）" ;	
					//
					FormDF_Message FormTempMessage = new FormDF_Message(displayMessageTitle,displayMessage,"RULE-REGISTER-BROWSER",displayMessageComment1);
					// The wait message is shown without blocking, and DoEvents lets it paint
					// before the Outlook form starts its work.
					FormTempMessage.Show();
					System.Windows.Forms.Application.DoEvents();
					Thread.Sleep(1);
					//
					try
					{
						// Any exception from building or showing the Outlook form closes the wait
						// message and shows the setup error. In that case the attachment list is
						// not reset.
						V2_FormDF_MailSetup FormDFMailSetupTemp = new 	V2_FormDF_MailSetup(ServerSelectionFormTemp.sSelection,sAttachmentFileList,iAttachmentFileNum,myBool,sRuleTopFolderNameFull);
						
						FormDFMailSetupTemp.ShowDialog();
						FormTempMessage.Close();
						//
						listView.Select();
						ListView.SelectedListViewItemCollection items = listView.SelectedItems;
						items.Clear();
						//
						//when press this button [送信ファイル以外の選択をすべて解除] in  fm_DF_MailSetup
						if(FormDFMailSetupTemp.bResetFileList)
						{
							//Clear attachment file List
							DF_AttachmentFileList_Reset();
						}
						else
						{
							//Clear attachment file List
							DF_AttachmentFileList_Reset();
							// The list is first blanked and then refilled from the mail form's own
							// copy. The files kept in that form become the new list and its count
							// replaces iAttachmentFileNum.
							for(int i = 0; i < FormDFMailSetupTemp.iAttachmentFileNum; i++)
							{
								sAttachmentFileList[i,0] = FormDFMailSetupTemp.sAttachmentFileList[i,0] ;
								sAttachmentFileList[i,1] = FormDFMailSetupTemp.sAttachmentFileList[i,1] ;
								sAttachmentFileList[i,2] = FormDFMailSetupTemp.sAttachmentFileList[i,2] ;
							}
							iAttachmentFileNum = FormDFMailSetupTemp.iAttachmentFileNum;
						}
					}
					catch
					{
						try
						{
							FormTempMessage.Close();
						}
						catch
						{
						}
						System.Windows.Forms.MessageBox.Show("[DF]  Outlookが正しくセットアップされていません。");
					}
				}//if(ServerSelectionFormTemp.sSelection == "OUTLOOK")
				//
				else if(ServerSelectionFormTemp.sSelection == "SMTP")
				{
					bool myBool = ServerSelectionFormTemp.bAddressSelection;

					// The SMTP path does the same hand-off as Outlook, but with no wait message
					// and no exception handling around the form.
					V2_FormDF_MailSetupSMTP FormDFMailSetupTemp = new 	V2_FormDF_MailSetupSMTP(ServerSelectionFormTemp.sSelection,sAttachmentFileList,iAttachmentFileNum,myBool,sRuleTopFolderNameFull);
					FormDFMailSetupTemp.ShowDialog();
					//
					listView.Select();
					ListView.SelectedListViewItemCollection items = listView.SelectedItems;
					items.Clear();
					//
					//when press this button [送信ファイル以外の選択をすべて解除] in  fm_DF_MailSetup
					if(FormDFMailSetupTemp.bResetFileList)
					{
						//Clear attachment file List
						DF_AttachmentFileList_Reset();
					}
					else
					{
						//Clear attachment file List
						DF_AttachmentFileList_Reset();
						for(int i = 0; i < FormDFMailSetupTemp.iAttachmentFileNum; i++)
						{
							sAttachmentFileList[i,0] = FormDFMailSetupTemp.sAttachmentFileList[i,0] ;
							sAttachmentFileList[i,1] = FormDFMailSetupTemp.sAttachmentFileList[i,1] ;
							sAttachmentFileList[i,2] = FormDFMailSetupTemp.sAttachmentFileList[i,2] ;
						}
						iAttachmentFileNum = FormDFMailSetupTemp.iAttachmentFileNum;
					}

				}//if(ServerSelectionFormTemp.sSelection == "SMTP")
			}//if(iAttachmentFileNum > 0)
			//
			else
			{
				// With no queued attachments, only the status label changes.
				labelMessage.Text = "・\u3000ファイルが選択されていません。";
			}

		} //public void DF_Attachement_PrepareSend()



		/// <summary>
		/// Create the list of the selected files
		/// </summary>
		public void DF_SelectedFileList_Create()
		{
			//Get Selected files
			ListView.SelectedListViewItemCollection items = listView.SelectedItems;
			int iTemp;
			//ファイルリストを空に初期化(1)
			for(iTemp = 0; iTemp < 1000; iTemp++)
			{
				// All 1000 slots are blanked before refilling, so entries from an earlier, longer
				// selection do not linger past iFileSelectedNum.
				sFileListSelected[iTemp] = "";
			} //ファイルリストを空に初期化(1)

			iFileSelectedNum = 0;
			string sTempFileName = "";
			string sTempFileFullName = "";
			string sTempFileDirectory = "";
			string sFileName = "";
			//
			foreach (ListViewItem item in items)
			{
				// The type text in sub-item 2 decides the skip, and each kept path is folder plus
				// name with the folder's trailing dollar sign removed.
				sTempFileName = item.SubItems[1].Text;
				//
				sTempFileFullName = item.SubItems[2].Text;
				//
				if(!sTempFileFullName.Contains("Cabinet") && !sTempFileFullName.Contains("Binder") && !sTempFileFullName.Contains("Folder"))
				{
					sTempFileDirectory = item.SubItems[6].Text;
					sTempFileDirectory = dataFile.DF_Remove_LastDollorSign(sTempFileDirectory);
					//					
					sFileName = sTempFileDirectory + "\\" + sTempFileName;
					sFileListSelected[iFileSelectedNum] = sFileName;
					//
					iFileSelectedNum++;		
				} //if(!sTempFileFullName.Contains("Cabinet") && !sTempFileFullName.Contains("Binder") && !sTempFileFullName.Contains("Folder"))
			} //foreach (ListViewItem item in items)

		} //V4_SelectedFileList_Create



		/// <summary>
		/// Works like DF_SelectedFileList_Create but walks every row of the list instead of only
		/// the selection, and fills the same sFileListSelected and iFileSelectedNum.
		/// </summary>
		public void DF_SelectedFileList_CreateFromListView()
		{

			//ファイルリストを空に初期化(1)
			for(int iTemp = 0; iTemp < 1000; iTemp++)
			{
				sFileListSelected[iTemp] = "";
			} //ファイルリストを空に初期化(1)

			iFileSelectedNum = 0;
			string sTempFileName = "";
			string sTempFileFullName = "";
			string sTempFileDirectory = "";
			string sFileName = "";
			//
			for(int i = 0; i < listView.Items.Count ;i++)
			{
				sTempFileName = listView.Items[i].SubItems[1].Text;
				//
				sTempFileFullName = listView.Items[i].SubItems[2].Text;
				//
				if(!sTempFileFullName.Contains("Cabinet") && !sTempFileFullName.Contains("Binder") && !sTempFileFullName.Contains("Folder"))
				{
					sTempFileDirectory = listView.Items[i].SubItems[6].Text;
					sTempFileDirectory = dataFile.DF_Remove_LastDollorSign(sTempFileDirectory);
					//					
					sFileName = sTempFileDirectory + "\\" + sTempFileName;
					sFileListSelected[iFileSelectedNum] = sFileName;
					//
					iFileSelectedNum++;		
				} //if(!sTempFileFullName.Contains("Cabinet") && !sTempFileFullName.Contains("Binder") && !sTempFileFullName.Contains("Folder"))
			} //for(int i = 0; i < listView.Items.Count ;i++)

		} //DF_SelectedFileList_CreateFromListView


		public void DF_OldFile_RemoveFiles()
		{
			// A row is marked by its list index in column 1 of sFileListDisplayed. This only works
			// while that array's rows line up with the list view's rows.
			ListView.SelectedListViewItemCollection items = listView.SelectedItems;
			int iTemp = 0;

			foreach (ListViewItem item in items)
			{
				iTemp = 0;
				iTemp = item.Index;
				sFileListDisplayed[iTemp,1] = "REMOVED";
			} //foreach (ListViewItem item in items)

		}//DF_OldFile_RemoveFiles


		public void DF_OldFile_DisplayFilesWORemoved()
		{
			// The rows of the list are put back without the ones DF_OldFile_RemoveFiles marked.
			ListViewItem[] itemsDisplayed = new ListViewItem[listView.Items.Count];
			// The items are copied out before Clear so that they can be added back. An item still
			// owned by the list could not be re-added.
			listView.Items.CopyTo(itemsDisplayed, 0);
			listView.Items.Clear();
			iFileDisplayedNum = itemsDisplayed.Length;
			// Example: with four rows and row 1 marked, rows 0, 2 and 3 are added back in order,
			// and all four marks are cleared for the next round.
			for(int iTemp = 0; iTemp < iFileDisplayedNum;iTemp++)
			{
				if(sFileListDisplayed[iTemp,1] != "REMOVED")
				{
					listView.Items.Add(itemsDisplayed[iTemp]);
				}
				sFileListDisplayed[iTemp,1] = "";
			}
		}//DF_OldFile_DisplayFilesWORemoved

		public void DF_OldFile_MoveFiles()
		{
			// Every file left in the list goes to the archive folder (ini 231) with its record,
			// CSV and thumbnail, as the move to another binder does.
			string sArchive = new ReadIni().ReadInitFile(231);
			// The file list comes from every row now shown, after any removals, not from the
			// selection.
			DF_SelectedFileList_CreateFromListView();
			int iMoved = 0;
			for(int i = 0; i < iFileSelectedNum; i++)
			{
				string sFile = sFileListSelected[i];
				string sNewFile = sArchive + "\\" + Path.GetFileName(sFile);
				// A source that is missing, or a target name already in the archive, is skipped
				// and not counted.
				if(!File.Exists(sFile) || File.Exists(sNewFile))
				{
					continue;
				}
				// A move counts only when DF_MoveFileWithData returns true. The list is refreshed
				// once after the loop, and the label reports the count.
				if(V5_FormDF_FileImageMove.DF_MoveFileWithData(dataFile, sFile, sNewFile, null))
				{
					iMoved++;
				}
			}
			DF_ListView_UpdateDisplay();
			labelMessage.Text = "・　" + iMoved + " 個のファイルを保管庫へ移しました。";
		}//DF_OldFile_MoveFiles


		
		/// <summary>
		/// Reset the list to display files
		/// </summary>
		public void DF_FileListDisplayed_Reset()
		{
			// Resets the counter and blanks both columns of the first 1000 rows, which
			// DF_Display_FilesInDB and the removal marks depend on.
			iFileDisplayedNum = 0;
			for(int iTemp = 0; iTemp < 1000; iTemp++)
			{
				sFileListDisplayed[iTemp,0] = "";
				sFileListDisplayed[iTemp,1] = "";
			}
		}



		/// <summary>
		/// Rows are appended from the current iFileDisplayedNum without resetting it, so
		/// DF_FileListDisplayed_Reset has to run first for a fresh list. A missing database file
		/// leaves the list unchanged.
		/// </summary>
		public void DF_Display_FilesInDB(string folderName)
		{
			//
			string sTempFileName;
			//
			sTempFileName = dataFile.DF_SQLDataFile_GetName("", folderName);

			if (File.Exists(sTempFileName)) 
			{
				string connection = String.Format("Data Source={0}", sTempFileName);

				try
				{
					using (SQLiteConnection dbConnection = new SQLiteConnection(connection))
					{
						using (SQLiteCommand dbCommand = dbConnection.CreateCommand())
						{
							try
							{
								// Open connection to the database file.
								dbConnection.Open();
								// sDisplayOrder goes straight into the SQL text, so it has to hold
								// an ORDER BY list like those set in
								// comboBox_SelectedIndexChanged.
								dbCommand.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrder + " " ; 
								SQLiteDataReader dataReader = dbCommand.ExecuteReader();
								while (dataReader.Read())
								{
									try
									{
										// The value at column 68 and at
										// iSQLitePositionMigrationTime are reformatted, and column
										// 2 is what goes into the displayed list.
										string sMigrationDateNew = dataReader.GetValue(68).ToString().Trim();
										sMigrationDateNew = dataFile.DF_Reformat_MigrationDate(sMigrationDateNew);
										//
										string sMigrationTimeNew = dataReader.GetValue(iSQLitePositionMigrationTime).ToString().Trim();
										sMigrationTimeNew = dataFile.DF_Reformat_MigrationTime(sMigrationTimeNew);
										//
										string sTempTime = sMigrationDateNew + " " + sMigrationTimeNew;
										//
										sFileListDisplayed[iFileDisplayedNum,0] = dataReader.GetValue(2).ToString();
										// A row that throws is skipped before the counter is
										// raised, so the list stays packed.
										iFileDisplayedNum++;
									}
									catch										
									{}
								}
							}
							catch (System.Exception)
							{
							}
						}
					}
				}
				catch
				{
				}
			}
		}//DF_Display_FilesInDB

		//
		//  ※　「名前を付けて保存」でしか次は呼ばれない。
		//
		public void DF_Start_SearchOperationSQLite(string folderName)
		{
		}





		/// <summary>
		/// Paste operation after pressing "ペースト" button on the ListView 2
		/// </summary>
		/// 
		public void DF_FilePasteOperation(string fileNameCurrent,string fileNameNew)
		{
			string sFileNameCurrent = fileNameCurrent;
			string sFileNameNew = fileNameNew;

			string sFileFolderCurrent = "";
			string sFileFolderNew = "";

			string sMessage = "";
			sFileFolderCurrent = Path.GetDirectoryName(sFileNameCurrent); 
			sFileFolderNew = Path.GetDirectoryName(sFileNameNew); 

			bool bTemp_Paste = false;
			// In CSV mode the paste goes ahead only when DF_RuleData_CheckBelongToRule returns
			// null for the destination folder. SQL mode always goes ahead.
			if(sCSVOrSQL == "CSV")
			{
				if(dataFile.DF_RuleData_CheckBelongToRule(sFileFolderNew) == null)
				{
					bTemp_Paste = true;
				}
			}
			else
			{
				bTemp_Paste = true;
			}

			if(bTemp_Paste)
			{
				//
				if (File.Exists(sFileNameNew))
				{
					// When the target already exists, sMessage stays empty, so no thumbnail or
					// record is copied and no source is deleted.
					System.Windows.Forms.MessageBox.Show("[DF] ・すでに同じ名前のファイルが存在します。");
				}
				else
				{
					// Paste the source files
					try
					{
						// Any copy failure shows the same file-name-too-long dialog, whatever the
						// cause.
						File.Copy(sFileNameCurrent,sFileNameNew, true );
						sMessage = "UPDATED";
					}
					catch
					{
						FormDF_Message FormTemp = new FormDF_Message("名前を付けて保存エラー","・\u3000ファイル名が長すぎる可能性があります。","");
						FormTemp.ShowDialog();
					}
				}

				//Copy thumbnail file
				if(sMessage == "UPDATED")
				{
					//
					bool bTemp_Flag = false;

					// In SQL mode the destination needs .DFThumbnail for the thumbnail and
					// .DFCSVFolder for the database. The two flags record whether each folder
					// exists or was created.
					if(sCSVOrSQL == "SQL")
					{
						// コピー先フォルダー（サブフォルダーも作成する。）
						string sTempFolderPasteFullSub = sFileFolderNew + "\\.DFThumbnail";

						string sTempFolderPasteFullSubParent = sFileFolderNew + "\\.DFCSVFolder";

						bool bTemp_Folder = false;
						bool bTemp_Folder_Parent = false;
						///サブフォルダがある場合
						if(	Directory.Exists(sTempFolderPasteFullSub))
						{
							bTemp_Folder = true;
						}
						else 
						{
							try
							{
								///サブフォルダが作られていない場合、ペーストすると自動的にサブフォルダーを作る
								Directory.CreateDirectory(sTempFolderPasteFullSub);
								bTemp_Folder = true;
							}
							catch
							{
							}
						}

						///サブフォルダがある場合
						if(	Directory.Exists(sTempFolderPasteFullSubParent))
						{
							bTemp_Folder_Parent = true;
						}
						else 
						{
							try
							{
								///サブフォルダが作られていない場合、ペーストすると自動的にサブフォルダーを作る
								Directory.CreateDirectory(sTempFolderPasteFullSubParent);
								bTemp_Folder_Parent = true;
							}
							catch
							{
							}
						}


						// paste thumnail files
						string sTempFileTM_Current = dataFile.DF_Convert_FileName(sFileNameCurrent,"THUMBNAIL");
						// Both thumbnail names come from DF_Convert_FileName. The thumbnail is
						// copied only when the source thumbnail exists and the destination
						// thumbnail folder is ready.
						string sTempFileTM_New = dataFile.DF_Convert_FileName(sFileNameNew,"THUMBNAIL");

						//
						string sTempFileName = Path.GetFileName(sTempFileTM_Current);
						if( File.Exists(sTempFileTM_Current)) 
						{
							if(bTemp_Folder)
							{
								try
								{
									File.Copy(sTempFileTM_Current,sTempFileTM_New, true );
								}
								catch
								{
								}
							}
						}

						//コピー先（下のフォルダー）
						string sFileNameOfSQLFile = sTempFolderPasteFullSubParent + "\\" + "DFData.db";
						//
						if(bTemp_Folder_Parent)
						{
							// データーベースファイルの情報から必要な内容を取り出す

							string[] sTempData = new string[68];
	
							//コピー元ＤＢ
							string sTempFolderCopyFullSubParent = sFileFolderCurrent + "\\.DFCSVFolder\\" + "DFData.db";
							//必要事項取り出しのためのファイル名（情報提供元）
							string sTempFileNameOnly = Path.GetFileName(sFileNameCurrent);
							//
							string sTempFileName2Only = Path.GetFileName(sFileNameNew);
	
							// The record is copied only when the source folder has its database.
							// Without one, bTemp_Flag is set below so that a cut can still delete
							// the source.
							if ( File.Exists(sTempFolderCopyFullSubParent))
							{
								//コピーの場合　データベースファイルがあれば実行して、なければ無視

								string sConnection1 = String.Format("Data Source={0}",sTempFolderCopyFullSubParent);
								try 
								{
									using (SQLiteConnection DFConnection1 = new SQLiteConnection(sConnection1))
									{
										using (SQLiteCommand DFCommand1 = DFConnection1.CreateCommand())
										{
											try
											{
												DFConnection1.Open();
												// The file name is passed as a parameter, so the
												// lookup works even for names containing quotes.
												DFCommand1.CommandText = "Select * from FileInfo WHERE FileName==@FileName";
												DFCommand1.Parameters.AddWithValue("@FileName", sTempFileNameOnly);
	
												SQLiteDataReader dataReader = DFCommand1.ExecuteReader();

												//配列を念のため、初期化しておく。
												for(int i = 0; i < 68; i++)
												{
													sTempData[i] = "";
												}
	
												// If no row matches, all 68 slots stay empty
												// strings. If several match, the last one read wins.
												while (dataReader.Read())
												{
													try
													{
														for(int i =0; i < 68; i++)
														{
															sTempData[i] = dataReader.GetValue(i).ToString();
														}
													}
													catch
													{
													}
												}

											} //try
											catch (System.Exception)
											{
											}
										} //using (SQLiteCommand DFCommand1 = DFConnection1.CreateCommand())
									} //using (SQLiteConnection DFConnection1 = new SQLiteConnection(sConnection1))

								}
								catch
								{
								}

								// The destination database is created on first paste into the
								// folder.
								if(!File.Exists(sFileNameOfSQLFile))
								{
									try
									{
										dataFile.DF_SQLDataFile_CreateDB(sFileNameOfSQLFile);
									}
									catch
									{
									}
								}

								//	データーをペースト先のＤＦデーターベースファイルに移行させる
								//
								sTempData[1] = sFileFolderNew;
								// Column 1 gets the new folder and column 2 the new name, and the
								// original-file-name position records the source path.
								sTempData[2] = sTempFileName2Only;
								sTempData[iSQLitePositionOriginalFileName] = sFileNameCurrent;

								// The values are concatenated into single-quoted SQL literals
								// below, so each apostrophe is replaced by a space to keep a
								// literal from ending early; a name such as "a'b.jpg" is stored as
								// "a b.jpg".
								for(int i = 0; i < 68; i++)
								{
									sTempData[i] = sTempData[i].Replace("'"," ");
								}

								string connection2 = String.Format("Data Source={0}",sFileNameOfSQLFile);
								try 
								{
									using (SQLiteConnection DFConnection2 = new SQLiteConnection(connection2))
									{
										using (SQLiteCommand DFCommand2 = DFConnection2.CreateCommand())
										{
											try
											{
												DFConnection2.Open();

												string sTempText = dataFile.DF_SQLDataFile_CreateInsertText();
												// The text reads Values('v1', 'v2', ..., 'v67'),
												// with index 0 left out. It has to line up with the
												// column list that DF_SQLDataFile_CreateInsertText
												// returns.
												string sTempText2 = " Values('" + sTempData[1];
												for(int i = 2; i < 68; i++)
												{
													sTempText2 = sTempText2 + "', '" + sTempData[i];
												}
												sTempText2 = sTempText2 + "')";
												//

												DFCommand2.CommandText = sTempText + sTempText2; 
												DFCommand2.ExecuteNonQuery();
											} //try
											catch (System.Exception)
											{
											}
											// The flag is set once the command exists, whether the
											// insert succeeded or threw inside the inner try.
											bTemp_Flag = true;
										}//using 
									}//using
								}//try
								catch
								{
								}

							}//if ( File.Exists(sTempFolderCopyFullSubParent)) //データベースファイルがあれば実行して、なければ無視
							else
							{
								bTemp_Flag = true;
							}
						
						}	//if(bTemp_Folder_Parent)
					} //if(sCSVOrSQL == "SQL")
					else
					{
						// CSV mode keeps no per-folder database here, so a completed file copy is
						// enough to allow the delete.
						bTemp_Flag = true;
					}

					//Delete the soruce files
					if(sCopyDelete == "DELETE")
					{
						///	切り取り
						if(bTemp_Flag)		////ファイルをしっかりコピーしたかどうか
						{
							///コピーが終わったら、切り取り元のファイルを削除
							try
							{
								///削除用関数にとりあえず渡すために持ち上げ
								iFileSelectedNum = 1;
								// iFileSelectedNum is set to 1 so that DF_SelectedFiles_Delete
								// treats this as a single-file delete. The list flags are then
								// reset so that the next display rebuilds it.
								DF_SelectedFiles_Delete( sFileNameCurrent);
								//
								bFolderName = false;
								//
								iListViewListedNumTotal = 0;

								///データーベースの内容を同時更新
								if(sCSVOrSQL == "SQL")
								{
									// The source record is removed from the database in the source
									// folder's .DFCSVFolder, matched by the full source path.
									string sFileNameOfSQLFileTemp = sFileFolderCurrent + "\\.DFCSVFolder\\DFData.db";
									//
									dataFile.DF_SQLDataFile_DeleteARecord("",sFileNameOfSQLFileTemp, sFileNameCurrent);

								}
							}
							catch
							{
							}
						}
					
					}
					///if(sCopyDelete == "DELETE") //Delete the soruce files

				} //if(sMessage == "UPDATED") //Copy thumbnail file

			} //if(bTemp_Paste)

			else
			{
				// This message is reached only in CSV mode, when the destination folder belongs to
				// a rule.
				FormDF_Message FormTemp = new FormDF_Message("貼り付け","・\u3000選択されたフォルダは「バインダー」に属しています。","MESSAGE");
				FormTemp.ShowDialog();

			} // if(bTemp_Paste) else

		} //public void DF_FilePasteOperation(string fileNameCurrent,string fileNameNew)

		

		/// <summary>
		/// Read searching words input by user
		/// </summary>
		public int DFReadSearchWordColorLine(string operation,string searchInputRaw)
		{
			//前後にスペースが入っていたらとる
			searchInputRaw = searchInputRaw.TrimStart(new Char[] {});
			// An empty char array means default whitespace trimming, which also removes full-width
			// spaces.
			searchInputRaw = searchInputRaw.TrimEnd(new Char[] {});

			int iTemp = 0;
			if(searchInputRaw.Length > 0)
			{
				// Words are split on full-width space, space, comma and the Japanese comma;
				// empty entries from adjacent delimiters are dropped, since an empty word is
				// contained in any string and would match every file.
				char[] delimit = new char[] {'　',' ',',','、'};
				//
				if(operation == "KW")
				{
					// For KW and FileName, empty pieces are dropped, so "a,,b" gives two words.
					sSearchWordInput = searchInputRaw.Split(delimit, StringSplitOptions.RemoveEmptyEntries);	
					iTemp = sSearchWordInput.Length;
					for(int i = 0; i < iTemp; i++)
					{
						sSearchWordInput[i] = sSearchWordInput[i].Trim(); 
					}
				}
				else if(operation == "COLOR")
				{
					// COLOR keeps empty pieces, so "red,,blue" gives three entries with an empty
					// middle one, and the count returned includes it.
					sSearchColorInput = searchInputRaw.Split(delimit);	
					iTemp = sSearchColorInput.Length;
					for(int i = 0; i < iTemp; i++)
					{
						sSearchColorInput[i] = sSearchColorInput[i].Trim(); 
					}
				}
				else if(operation == "FileName")
				{
					sSearchFileNameInput = searchInputRaw.Split(delimit, StringSplitOptions.RemoveEmptyEntries);	
					iTemp = sSearchFileNameInput.Length;
					for(int i = 0; i < iTemp; i++)
					{
						sSearchFileNameInput[i] = sSearchFileNameInput[i].Trim(); 
					}
				}

				
				// The return is the number of words, empty ones included for COLOR; an unknown
				// operation returns 0.
				return iTemp;
			}
			// Empty input returns 0 and leaves all three word arrays as they were.
			return 0;
	
		} //		public int DFReadSearchWordColorLine(string operation,string searchInputRaw)



		public void DF_Folder_ReadDisplay()
		{
			ReadIni_TopFolder ReadIni_Folder;

			// Entries 1 to 8 of the rule top folder's settings are read into sFolderNameTitle[0]
			// to sFolderNameTitle[7].
			ReadIni_Folder = new ReadIni_TopFolder();
			//
			sFolderNameTitle[0] = ReadIni_Folder.ReadWriteInitFile(sRuleTopFolderNameFull,1,"READ","");
			sFolderNameTitle[1] = ReadIni_Folder.ReadWriteInitFile(sRuleTopFolderNameFull,2,"READ","");
			sFolderNameTitle[2] = ReadIni_Folder.ReadWriteInitFile(sRuleTopFolderNameFull,3,"READ","");
			sFolderNameTitle[3] = ReadIni_Folder.ReadWriteInitFile(sRuleTopFolderNameFull,4,"READ","");
			sFolderNameTitle[4] = ReadIni_Folder.ReadWriteInitFile(sRuleTopFolderNameFull,5,"READ","");
			sFolderNameTitle[5] = ReadIni_Folder.ReadWriteInitFile(sRuleTopFolderNameFull,6,"READ","");
			sFolderNameTitle[6] = ReadIni_Folder.ReadWriteInitFile(sRuleTopFolderNameFull,7,"READ","");
			sFolderNameTitle[7] = ReadIni_Folder.ReadWriteInitFile(sRuleTopFolderNameFull,8,"READ","");
		}



		/// <summary>
		/// Change the display order selected in the combo box
		/// </summary>
		private void comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			ComboBox comboBox = (ComboBox) sender;

			string sItem = comboBox.Text.Trim();

			// The header and the blank separator items change nothing, and focus still moves to
			// the tree at the end.
			if( sItem != "表示順序" && sItem != "")
			{
				if(sItem == "ファイル名順（昇順）")
				{
					sDisplayOrder = "FileName ASC";
				}
				else if(sItem == "カラー順（昇順）")
				{
					sDisplayOrder = "Color ASC, FileName ASC";
				}
				else if(sItem == "カラー順（降順）")
				{
					sDisplayOrder = "Color DESC, FileName DESC";
				}
				else if(sItem == "整理日順（昇順）")
				{
					sDisplayOrder = "MigrationDate ASC, MigrationTime ASC, FileName ASC";
				}
				else if(sItem == "整理日順（降順）")
				{
					sDisplayOrder = "MigrationDate DESC, MigrationTime DESC, FileName DESC";
				}
				else if(sItem == "撮影日順（昇順）")
				{
					sDisplayOrder = "PictureTakenDate ASC, FileName ASC";
				}
				else if(sItem == "撮影日順（降順）")
				{
					sDisplayOrder = "PictureTakenDate DESC, FileName DESC";
				}
				//---
				else if(sItem == "ファイル名順（降順）")
				{
					sDisplayOrder = "FileName DESC";
				}
				else
				{
					// Any text not listed falls back to sorting by file name ascending.
					sDisplayOrder = "FileName ASC";
				}

				//
				bInitialDisplay = true;
				///　ここで再表示
				if(sTopFolderFull.Length > 0) 
				{
					if(sMainMode == "File")
					{
						if(sCabinetBinderSelection == "Cabinet")
						{
							// In cabinet mode sTopFolderFull is replaced by the current cabinet
							// name before the cabinet list is drawn.
							sTopFolderFull = sCabinetNameCurrent;

							Display_FileListCabinet();
						}
						else 
						{
							Display_FileList();
						}
					}
					else if(sMainMode == "Image")
					{
						// The order in use is saved as sDisplayOrderPrevious before the image view
						// is redrawn. It is read back when a picture-date order is chosen in File
						// mode with no folder open.
						sDisplayOrderPrevious = sDisplayOrder;
						flowLayoutPanel.Focus();

						if(sCabinetBinderSelection == "Binder")
						{
							Read_DBEntriesThumbnailBinder(sTopFolderFull);
						}
						else if(sCabinetBinderSelection == "Cabinet")
						{
							Read_DBEntriesThumbnailCabinet(sCabinetNameCurrent);
						}
						else
						{
							Read_DBEntriesThumbnailBinder(sTopFolderFull);
						}
						// The database entries are read first, chosen by binder or cabinet, and
						// only then are the thumbnails laid out, so the new order is used.
						Thumbnails_Display_FromDirectory();
					}//else if(sMainMode == "Image")
				}//if(sTopFolderFull.Length > 0) 
				else
				{
					if(sMainMode == "File")
					{

						// The picture-date orders apply only to images, so in File mode with no
						// open folder the previous order is put back.
						if(	sItem == "撮影日順（昇順）" || sItem == "撮影日順（降順）")
						{
							sDisplayOrder = sDisplayOrderPrevious;
						}
					}
				}//if(sTopFolderFull.Length > 0) else
			}//if( sItem != "表示順序" && sItem != "")

			treeViewCabinetBinder.Focus();
		}



		//
		/// <summary>
		/// Create combo box for the display order selection
		/// </summary>
		public void createComboBox_DisplayOrder(string operation)
		{
			//
			comboBoxDisplayOrder.Items.Clear();

			// Index 0 is the header and the empty strings are separators. Both are ignored by
			// comboBox_SelectedIndexChanged, so selecting index 0 below does not trigger a
			// redisplay.
			comboBoxDisplayOrder.Items.Add("表示順序");
			comboBoxDisplayOrder.Items.Add("");
			comboBoxDisplayOrder.Items.Add("ファイル名順（昇順）");
			comboBoxDisplayOrder.Items.Add("ファイル名順（降順）");
			comboBoxDisplayOrder.Items.Add("");
			comboBoxDisplayOrder.Items.Add("カラー順（昇順）");
			comboBoxDisplayOrder.Items.Add("カラー順（降順）");
			comboBoxDisplayOrder.Items.Add("");
			comboBoxDisplayOrder.Items.Add("整理日順（昇順）");
			comboBoxDisplayOrder.Items.Add("整理日順（降順）");

			// The picture-date orders are offered only in Image mode.
			if(operation == "Image")
			{
				comboBoxDisplayOrder.Items.Add("");
				comboBoxDisplayOrder.Items.Add("撮影日順（昇順）");
				comboBoxDisplayOrder.Items.Add("撮影日順（降順）");
			}

			//-----
			comboBoxDisplayOrder.SelectedIndex = 0;
			listView.Focus();

		}//createComboBox_DisplayOrder


		private void Display_Binder(string binderURL)
		{

			//treeViewとlvを表示する
			treeViewCabinetBinder.Visible = true;	//dockingpanel
			listView.Visible = true;

			// The label first shows the old base folder and is set again below to the rule top
			// folder.
			labelFolderName.Text = sBaseFolderName[0];

			sRuleSelected = "RULE";

			// Both branches assign the same four fields, so whether the directory exists does not
			// change the outcome.
			if(Directory.Exists(binderURL))
			{
				sTopFolderRuleFull =  binderURL;
				sTopFolderFull =  binderURL;
				sLastSelectedTopFolderNameFull = binderURL;
				sBaseFolderName[0] = binderURL; 
			}
			else
			{
				sTopFolderRuleFull =  binderURL;
				sTopFolderFull =  binderURL;
				sLastSelectedTopFolderNameFull = binderURL;
				sBaseFolderName[0] =  binderURL; 
			}

			DF_Set_TopFolderBaseBase();
	
			string sTempFolderName = sTopFolderRuleFull;

			// The rule name and rule top folder are taken from the binder path and drive the
			// binder label and the owner check below.
			sRuleName = dataFile.DF_RuleData_GetRuleName(sTempFolderName);

			sRuleTopFolderNameFull = sTempFolderName;

			labelCabinetName.Text = "・\u3000" + sCabinetNameCurrent;
			//
			labelBinderName.Text = sRuleName;
			//
			labelFolderName.Text = sRuleTopFolderNameFull;

			// A null folder gives NoRule. Otherwise DF_Check_UserIsOwner decides between RuleOwner
			// and RuleNotOwner.
			if(sTempFolderName != null)
			{
				//バインダーの所有者かどうかを確認している
				if(dataFile.DF_Check_UserIsOwner(sTempFolderName))
				{
					sAccessCategory = "RuleOwner";
				}
				else
				{
					sAccessCategory = "RuleNotOwner";
				}
			}
			else
			{
				sAccessCategory = "NoRule";
			}
			//
			bInitialDisplay = true;
			// The flags are raised and the list is emptied before DF_Start_Simple("STARTFULL")
			// builds the display again.
			bListViewCreateInitial = true;
			listView.Columns.Clear ();
			listView.Items.Clear ();
			DF_Start_Simple("STARTFULL");

		}//private void Display_Binder(string binderURL)


	}//public class V4_FormDF_FileSearch3
}
