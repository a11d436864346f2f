/*
 * Lists a folder tree in a WinForms ListView, lets the user pick a file from it, and builds the
 * right-click menu for that list. DFGetBaseDirectories walks the folders recursively, and
 * DFGetFileExtension and DFCheckFileExtension decide by extension which files count.
 * DF_SetFileTypeMask turns extension groups on or off by setting or clearing the sExtension fields
 * that DFCheckFileExtension compares against. The click handlers build a full path from the
 * selected row's sub-items and check it with DF_FileAccessCheck against the list for the current
 * iOperationType. They then either start the file as a process or write the path plus "$" and
 * sTopFolderFull to standard output and close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Threading;

using DF_FileType = DF_FileSearch.V4_FormDF_FileSearch3.DF_FileType;

namespace DF_FileSearch
{
	public partial class V4_FormDF_FileSearch3_FileConnect : System.Windows.Forms.Form
	{
		/// <summary>
		/// Adds one gray header row for dirName, then one row per file that passes the search
		/// filter. When bDisplayAllSubfolders is set it calls itself for each qualifying subfolder,
		/// so the list fills depth-first. Every step sits in try blocks with empty catches, so a
		/// folder that cannot be read is skipped quietly and the walk goes on.
		/// </summary>
		public void DFGetBaseDirectories(string dirName)
		{
			sDirNameCurrent = dirName;
			// The walk runs only while sSearchStop is exactly "NONE"; any other value makes this
			// call do nothing.
			if(sSearchStop == "NONE"){
				
				// excludes Reparse Point folders
				try{
					DirectoryInfo dirIn0 = new DirectoryInfo(dirName);
					FileAttributes attributesIn0 = dirIn0.Attributes;
					// A folder carrying the ReparsePoint attribute (a junction or symbolic link)
					// is not entered, so linked folders are not listed twice and cannot form
					// loops.
					if ((attributesIn0 & FileAttributes.ReparsePoint) == 0) {
						
						// 読み取り不可フォルダ、または、消えたフォルダをはじく・・・???
						try{
							// Folders that no longer exist are skipped, and so are paths
							// containing the program's own .dfconf, .DFThumbnail or .DFCSVFolder
							// folder names.
							if(Directory.Exists(dirName)){
								
								//　DF固有のフォルダを含まないものに限る。 add 2013/04/15
								if(! dirName.Contains(".dfconf") && ! dirName.Contains(".DFThumbnail") && ! dirName.Contains(".DFCSVFolder"))
								{
									try{
										string sTopFolderNameFull = "";
										string sTopFolderNameRelative = "";
										
										// Only the first call after bInitialDisplay is cleared
										// gets the "[Top]" label with the full path; every later
										// folder shows "[Sub]" plus its path relative to
										// sTopURLBase.
										if( ! bInitialDisplay)
										{
											sTopFolderNameRelative = "";
											sTopFolderNameFull = "[Top] "+ dirName;
											bInitialDisplay = true;
										}
										else
										{
											sTopFolderNameRelative = DF_ExtractDirNameDifference(dirName);
											sTopFolderNameFull = "[Sub] "+ sTopFolderNameRelative;
										}
										
										// A header row has six cells: the label, "", "フォルダー名", "",
										// "" and the relative path at index 5.
										// DF_SingleMouse_Clicked later reads index 5 to rebuild
										// the folder path.
										ListViewItem itemDir = new ListViewItem();
										itemDir.BackColor = Color.LightGray;
										
										itemDir.Text = sTopFolderNameFull;
										itemDir.ImageIndex = 0;
										itemDir.SubItems.Add("");
										itemDir.SubItems.Add("フォルダー名");
										itemDir.SubItems.Add("");
										itemDir.SubItems.Add("");
										itemDir.SubItems.Add(sTopFolderNameRelative);
										listView.Items.Add(itemDir);		// フォルダ名を表示
										
										// Scrolls the list to the row at position
										// iListViewListedNumTotal, which this method increases
										// once per listed file.
										listView.Items[iListViewListedNumTotal].EnsureVisible();
										// The handlers are removed before they are added, so each
										// recursive call still leaves exactly one MouseMove and
										// one MouseLeave subscription.
										listView.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.DF_ListView2_MouseMove);
										listView.MouseLeave -= new System.EventHandler(this.DF_ListView2_MouseLeave);
										listView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DF_ListView2_MouseMove);
										listView.MouseLeave += new System.EventHandler(this.DF_ListView2_MouseLeave);
										
										bool bFolderCheck = false;
										iTotalBaseEntry ++;
										
										// excludes Reparse Point folders
										dirIn0 = new DirectoryInfo(dirName);
										attributesIn0 = dirIn0.Attributes;
										if ((attributesIn0 & FileAttributes.ReparsePoint) == 0) {
											int iEntryNum = 0;
											// Both arrays hold every file of the folder, and are
											// never smaller than iFileSelectedNumMax.
											string[] sDirFiles = Directory.GetFiles(dirName);
											// Both arrays take whichever is larger, the file count
											// or iFileSelectedNumMax, so they can hold every file
											// of this folder; only the first iEntryNum slots are
											// filled.
											string[] sEntryName = new string[Math.Max(iFileSelectedNumMax, sDirFiles.Length)];
											bool[] bEntryCheck = new bool[Math.Max(iFileSelectedNumMax, sDirFiles.Length)];
											
											foreach(var entry in sDirFiles){
												sEntryName[iEntryNum++] = entry;
											}
											
											try{
												// During a search, DF_FileSearch_Process returns the
												// match flags for the first iEntryNum names; without
												// a search every file is marked as shown.
												if(bSearchStart){
													bEntryCheck = dataFile.DF_FileSearch_Process(sEntryName, iEntryNum, bDateSearch, iDateSearchType,
															iDateSearchTimeType, lDate1, lDate2, sSearchTableType, sSearchOption,
															sSearchWordInputRaw, sSearchTarget, sSearchColorInputRaw, "FILE");
												}
												else{
													for(int i = 0; i < iEntryNum; i ++){
														bEntryCheck[i] = true;
													}
												}
												
												// Matching files are added through
												// DF_ListView_DisplayFileList. bFolderCheck records
												// that at least one file of this folder was listed.
												for(int i = 0; i < iEntryNum; i++){
													if(bEntryCheck[i]){
														DF_ListView_DisplayFileList(sEntryName[i], "", "", "");
														bFolderCheck = true;	/// Dont Show Empty Folder
														iListViewListedNumTotal ++;
													}
													// The bar is advanced once per file and wraps from
													// 99 back to 1, so it shows activity rather than
													// real progress.
													if(progressBar.Value < 99){
														progressBar.Value = progressBar.Value + 1;
													}
													else{
														progressBar.Value = 1;
													}
												}
											}catch{}
											
											//add Ver. 3.5 "BottomUp" 
											if(bDisplayAllSubfolders){
												// Unless bDisplayAllFolder is set, the header row of
												// a folder with no listed files is removed again, so
												// empty folders do not appear.
												if(bDisplayAllFolder == false && bFolderCheck == false){
													listView.Items.Remove(itemDir);
												}
												
												// excludes system folder
												try{
													foreach(string subDir in Directory.GetDirectories(dirName)){
														// add Path Max Size?
														try{
															// A subfolder is entered only if its path is shorter
															// than 200 characters, is not a System Volume
															// Information folder and is not one of the program's
															// own folders.
															int intCnt = subDir.Length;
															
															// excludes System Volume Information folder
															if(!subDir.Contains("System Volume Information") && intCnt < 200 
																&& ! subDir.Contains(".dfconf") && ! subDir.Contains(".DFThumbnail") && ! subDir.Contains(".DFCSVFolder"))
															{
																int fileCnt = 0;
																
																// excludes Reparse Point folders
																dirIn0 = new DirectoryInfo(subDir);
																attributesIn0 = dirIn0.Attributes;
																if ((attributesIn0 & FileAttributes.ReparsePoint) == 0) {
																	foreach(var file_all in Directory.GetFiles(subDir)){
																		try{
																			string extensionIn = DFGetFileExtension(file_all, 1);
																			bool bCheckOperation = DFCheckFileExtension(extensionIn);
																			if(bCheckOperation){
																				fileCnt++;
																			}
																		}catch{}
																	}
																}
																
																// add for counting all file number
																Application.DoEvents();
																
																Thread.Sleep(1);
																
																// Application.DoEvents lets the form handle pending
																// messages before each descent; recursion happens
																// only while sSearchStop is not "STOP", and the next
																// call also checks for "NONE".
																if(sSearchStop != "STOP"){
																	try {
																		// new dir
																		DFGetBaseDirectories(subDir);
																	} catch {
																	}
																}
															}
														}
														catch(Exception ex){}
													}
												} catch {}
												// ---------------------------------------
											}
										}
									} catch(Exception ex){}
								}
							}
							// The bar also advances once per folder visited, wrapping after 99
							// like the file loop.
							if(progressBar.Value < 99){
								progressBar.Value = progressBar.Value + 1;
							}
							else{
								progressBar.Value = 1;
							}
						} catch {
						}
					}
				}catch{}
			}
		}
		/// <summary>
		/// Cuts the sTopURLBase prefix off dName. Example: base "C:\Docs" (7 characters) and dName
		/// "C:\Docs\A\B" (11 characters) give Substring(7, 4) = "\A\B". A dName shorter than the
		/// base throws.
		/// </summary>
		string DF_ExtractDirNameDifference(string dName)
		{
			int dNameLength = dName.Length - sTopURLBase.Length;
			string sRelativePathDif = dName.Substring(sTopURLBase.Length, dNameLength);
			
			return sRelativePathDif;
		}
		public int DFReadSearchWordLine()
		{
			return 0;
		}

		/// <summary>
		/// Returns true when the lower-cased extension equals one of the group fields filled by
		/// DF_SetFileTypeMask, or one of the first iSearchFileTypeInputNum custom entries.
		/// </summary>
		public bool DFCheckFileExtension(string extension)
		{
			bool blnRet = false;
			extension = extension.ToLower();
			
			// While bFileTypeAll is set the result is false whatever the extension is.
			if(bFileTypeAll){
				blnRet = false;
			}
			else if(extension == sExtensionWord1 || extension == sExtensionWord2 ||
				extension == sExtensionWord3 || extension == sExtensionWord4 ||
				extension == sExtensionWord5 || extension == sExtensionWord6 ||
				extension == sExtensionWord7 || extension == sExtensionWord8
				
				|| extension == sExtensionExcel1 || extension == sExtensionExcel2 ||
				extension == sExtensionExcel3 || extension == sExtensionExcel4 ||
				extension == sExtensionExcel5 || extension == sExtensionExcel6
				
				|| extension == sExtensionPP1 || extension == sExtensionPP2 ||
				extension == sExtensionPP3 || extension == sExtensionPP4 ||
				extension == sExtensionPP5 || extension == sExtensionPP6 ||
				extension == sExtensionPP7 || extension == sExtensionPP8 ||
				extension == sExtensionPP9
				
				|| extension == sExtensionImage1 || extension == sExtensionImage2 ||
				extension == sExtensionImage3 || extension == sExtensionImage4 ||
				extension == sExtensionImage5 || extension == sExtensionImage6 ||
				extension == sExtensionImage7 || extension == sExtensionImage8
				
				|| extension == sExtensionPDF || extension == sExtensionCSV ||
				extension == sExtensionHTML1 || extension == sExtensionHTML2 ||
				extension == sExtensionHTML3 || extension == sExtensionHTML4 ||
				extension == sExtensionHTML5 || extension == sExtensionHTML6 ||
				extension == sExtensionHTML7 || extension == sExtensionEXE ||
				extension == sExtensionDll || extension == sExtensionFX
				
				){

				blnRet = true;
			}
			else if(iSearchFileTypeInputNum > 0){
				// Custom extensions are compared case-insensitively, and the loop does not stop at
				// the first hit.
				for(int i = 0; i < iSearchFileTypeInputNum; i++){
					if(sSearchFileTypeInput[i].ToLower() == extension){
						blnRet = true;
					}
				}
			}
			
			return blnRet;
		}
		/// <summary>
		/// Splits the whole path on '.'. A mode of 1 (or any value except 0) returns the last piece
		/// as the extension, and 0 returns the piece just before it. Example: "C:\a\report.v2.docx"
		/// splits into "C:\a\report", "v2" and "docx", so mode 1 gives "docx" and mode 0 gives
		/// "v2".
		/// </summary>
		public string DFGetFileExtension(string sFullFileName, int iNameOrExtension)
		{
	    	string sExtensionStr = "";
	        char[] delimiterChars = {'.'};
	        string[] tokenStr = sFullFileName.Split(delimiterChars);
	        int iIndex = 0;
	        
	        // After the loop sExtensionStr holds the last piece and iIndex the piece count; one
	        // piece means there was no dot, so the extension becomes "".
	        foreach (string strVal in tokenStr) {
	        	sExtensionStr = strVal;
	        	iIndex ++;
	        }
	        if(iIndex < 2){
	        	sExtensionStr = "";
	        }
	        
	        // With no dot, mode 0 returns the whole input unchanged, for example "C:\a\b" gives
	        // "C:\a\b".
	        if(iNameOrExtension == 0){
				if(iIndex < 2){
					return tokenStr[0];
				}
				else{
	        		return tokenStr[iIndex - 2];
	        	}
	        }
	        else{
	        	return sExtensionStr;
	        }
		}

		/// <summary>
		/// Acts on the selected row when the list shows files (bFolderName false). What happens
		/// next depends on iOperationType: 0 opens the file, and 2 to 4 hand its path back on
		/// standard output.
		/// </summary>
		void DFBaseSearchFile_Click(object sender, System.EventArgs e)
		{
			ListView.SelectedListViewItemCollection fileColl = this.listView.SelectedItems;
			labelMessage.Text = "";
			
			if(bFolderName == false){
				
				string sCaputionTitle = "";
				string sTopFolderPath = "";
				string sFullFileName = "";
				string sFullFileNameTopDelimited = "";
				
				// With several rows selected, only the last one is used; cell 1 holds the file
				// name and cell 6 the folder path, or "" when the row has no seventh cell.
				foreach (ListViewItem file in fileColl)
				{
					sCaputionTitle = file.SubItems[1].Text;
					sTopFolderPath = file.SubItems.Count > 6 ? file.SubItems[6].Text : "";
				}
				
				sTopFolderPath = dataFile.DF_Remove_LastDollorSign(sTopFolderPath);

				// The "$" plus sTopFolderFull suffix is what gets printed for the calling process
				// to read.
				sFullFileName = sTopFolderPath +"\\"+ sCaputionTitle;
				sFullFileNameTopDelimited = sFullFileName +"$"+ sTopFolderFull;
				
				// Targetが本ファイルを「開く」or「Select」のとき、ファイル存在・拡張子チェック
				if(DFGetFileExtension(sFullFileName, 1) == ""){	// フォルダ名の場合・・・非該当　変える？
					// Folder header rows have only six cells, so the path becomes "\" with no dot
					// and the click is ignored.
					return;
				}
				
				// -----------------------　開く　------------------------
				// 開くの場合は別プロセス・別バージョンでオープンさせる--^ add Ver. 3.5 -----
				if(iOperationType == 0){	// add 2013/04/18
					DF_FileOpenCommandLine(sFullFileName);
					return;
				}
				if(iOperationType == 1){	
					// No Target File
				}
				// For types 2 to 4 the path is printed and the form closed only if
				// DF_FileAccessCheck accepts the extension for the same iOperationType.
				if(iOperationType == 2){	// MS-Word2010 : Select! ver3.5 Add Ver. 3.5
					if(DF_FileAccessCheck(sFullFileName)){
						Console.WriteLine(sFullFileNameTopDelimited);
						this.Close();
					}
					else{return;}
				}
				if(iOperationType == 3){ // MS-Excel2010 : Select! ver3.5
					if(DF_FileAccessCheck(sFullFileName)){
						Console.WriteLine(sFullFileNameTopDelimited);
						this.Close();
					}
				}
				if(iOperationType == 4){ // MS-PowerPoint2010 : Select! ver3.5
					if(DF_FileAccessCheck(sFullFileName)){
						Console.WriteLine(sFullFileNameTopDelimited);
						this.Close();
					}
				}
			}

		}
		/// <summary>
		/// The same decision as in DFBaseSearchFile_Click, but for a path the caller has already
		/// built.
		/// </summary>
		void DF_FileOpenCommandLine(string fileName)
		{
			// 呼出し元に渡す
			string sFullFileNameTopDelimited = fileName +"$"+ sTopFolderFull;
			
			if(iOperationType == 0){

				System.Diagnostics.Process p = new System.Diagnostics.Process();
				p.StartInfo.FileName = fileName;

				// Only files whose extension is on the type 0 list are started; any error from
				// Process.Start is ignored.
				if(DF_FileAccessCheck(fileName)){
					try{p.Start();
					}catch(Exception ex){
						// Do Nothing
					}
				}
				else{
					MessageBox.Show(" [ DF ]  このファイルは D.F. から開けることはできません。"," [DF] Warning ");
				}
				return;
			}
			
			if(iOperationType == 1){	
				// No Target File
			}
			if(iOperationType == 2){	// MS-Word2010 : Select! ver3.5 Add Ver. 3.5
				if(DF_FileAccessCheck(fileName)){
					Console.WriteLine(sFullFileNameTopDelimited);
					this.Close();
				}
				else{return;}
			}
			if(iOperationType == 3){ // MS-Excel2010 : Select! ver3.5
				if(DF_FileAccessCheck(fileName)){
					Console.WriteLine(sFullFileNameTopDelimited);
					this.Close();
				}
			}
			if(iOperationType == 4){ // MS-PowerPoint2010 : Select! ver3.5
				if(DF_FileAccessCheck(fileName)){
					Console.WriteLine(sFullFileNameTopDelimited);
					this.Close();
				}
			}

		}

		/// <summary>
		/// Picks the extension list for iOperationType, then compares the lower-cased extension
		/// against it. Example: "Report.DOCX" gives "docx", which is accepted for type 0 and
		/// rejected for type 2. An empty extension, and types 1 and others, always give false.
		/// </summary>
		bool DF_FileAccessCheck(string fName)
		{
			string sExtension = DFGetFileExtension(fName, 1);
			// Only the first entries of the 100 slots are filled; the rest stay null and never
			// equal a non-empty extension.
			string[] sExtentionCheck = new string[100];
			
			switch(iOperationType){
				case 0:
					string[] sExtension0 = {"doc","docx","docm","dot","dotx","dotm","txt","log","xls","xlsx","xlsm","xlt","xltx","xltm",
						"ppt","pptx","pptm","pot","potx","potm","pps","ppsx","ppsm",
						"bmp", "jpg", "tif", "ico", "gif", "png", "wmf", "rtf",
						"pdf", "csv", "xml", "htm", "html", "xps", "mht", "mhtml"};
					for(int i = 0; i < sExtension0.Length; i++){
						sExtentionCheck[i] = sExtension0[i];
					}
					break;
				case 1:
					sExtentionCheck[0] = "";	// No Target File
					break;
				case 2:
					string[] sExtension2 = {"xls","xlsx","xlsm","xlt","xltx","xltm"};
					for(int i = 0; i < sExtension2.Length; i++){
						sExtentionCheck[i] = sExtension2[i];
					}
					break;
				case 3:
					string[] sExtension3 = {"ppt","pptx","pptm","pot","potx","potm","pps","ppsx","ppsm"};
					for(int i = 0; i < sExtension3.Length; i++){
						sExtentionCheck[i] = sExtension3[i];
					}
					break;
				case 4:
					string[] sExtension4 = {"doc","docx","docm","dot","dotx","dotm","txt","log","rtf"};
					for(int i = 0; i < sExtension4.Length; i++){
						sExtentionCheck[i] = sExtension4[i];
					}
					break;
				default:
					sExtentionCheck[0] = "";	// No Target File
					break;
			}
			
			// A path without a dot returns false at once, so folders never pass.
			if(sExtension.Length > 0){
				for(int i = 0; i < sExtentionCheck.Length; i++){
					if(sExtension.ToLower() == sExtentionCheck[i]){
						return true;
					}
				}
			}
			return false;
		}
		void Button_BinderSelect_Clicked(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Printing "NON" tells the calling process that nothing was chosen before the form closes.
		/// </summary>
		void DFBackButton_Clicked(object sender, System.EventArgs e)
		{
			Console.WriteLine("NON");
			this.Close();
		}
		
		void DF_Setup_TargetFile(object sender, System.EventArgs e){}
		
		//	Fileタイプマスク operation
		private void DF_SetFileTypeMask(DF_FileType fileType, bool OnOff){
			// Fills a group's extension fields when OnOff is true and clears them to "" when it is
			// false; DFCheckFileExtension reads the fields on its next call. AllType sets only
			// bFileTypeAll, and Other and DF change nothing.
			switch(fileType)
			{									// Add Ver. 4.0
				case DF_FileType.Word:
					if(OnOff){
						sExtensionWord1 = "doc";
						sExtensionWord2 = "docx";
						sExtensionWord3 = "docm";
						sExtensionWord4 = "dot";
						sExtensionWord5 = "dotx";
						sExtensionWord6 = "dotm";
						sExtensionWord7 = "txt";
						sExtensionWord8 = "rtf";
					}
					else{
						sExtensionWord1 = "";
						sExtensionWord2 = "";
						sExtensionWord3 = "";
						sExtensionWord4 = "";
						sExtensionWord5 = "";
						sExtensionWord6 = "";
						sExtensionWord7 = "";
						sExtensionWord8 = "";
					}
					break;
				case DF_FileType.Excel:
					if(OnOff){
						sExtensionExcel1 = "xls";
						sExtensionExcel2 = "xlsx";
						sExtensionExcel3 = "xlsm";
						sExtensionExcel4 = "xlt";
						sExtensionExcel5 = "xltx";
						sExtensionExcel6 = "xltm";
					}
					else{
						sExtensionExcel1 = "";
						sExtensionExcel2 = "";
						sExtensionExcel3 = "";
						sExtensionExcel4 = "";
						sExtensionExcel5 = "";
						sExtensionExcel6 = "";
					}
					break;
				case DF_FileType.PowerPoint:
					if(OnOff){
						sExtensionPP1 = "ppt";
						sExtensionPP2 = "pptx";
						sExtensionPP3 = "pptm";
						sExtensionPP4 = "pot";
						sExtensionPP5 = "potx";
						sExtensionPP6 = "potm";
						sExtensionPP7 = "pps";
						sExtensionPP8 = "ppsx";
						sExtensionPP9 = "ppsm";
					}
					else{
						sExtensionPP1 = "";
						sExtensionPP2 = "";
						sExtensionPP3 = "";
						sExtensionPP4 = "";
						sExtensionPP5 = "";
						sExtensionPP6 = "";
						sExtensionPP7 = "";
						sExtensionPP8 = "";
						sExtensionPP9 = "";
					}
					break;
				case DF_FileType.Image:
					if(OnOff){
						sExtensionImage1 = "tif";
						sExtensionImage2 = "jpg";
						sExtensionImage3 = "bmp";
						sExtensionImage4 = "ico";
						sExtensionImage5 = "gif";
						sExtensionImage6 = "png";	// Add Ver. 3.0
						sExtensionImage7 = "wmf";	// Add Ver. 4.0
						// "rtf" is also set by the Word and HTML groups, so clearing one of these
						// groups keeps rtf matching while another is still on.
						sExtensionImage8 = "rtf";
					}
					else{
						sExtensionImage1 = "";
						sExtensionImage2 = "";
						sExtensionImage3 = "";
						sExtensionImage4 = "";
						sExtensionImage5 = "";
						sExtensionImage6 = "";
						sExtensionImage7 = "";
						sExtensionImage8 = "";
					}
					break;
				case DF_FileType.PDF:
					if(OnOff){sExtensionPDF = "pdf";}
					else{sExtensionPDF = "";}
					break;
				case DF_FileType.CSV:
					if(OnOff){sExtensionCSV = "csv";}
					else{sExtensionCSV = "";}
					break;
				case DF_FileType.HTML:
					if(OnOff){
						sExtensionHTML1 = "htm";
						sExtensionHTML2 = "html";
						sExtensionHTML3 = "xml";
						sExtensionHTML4 = "xps";
						sExtensionHTML5 = "mht";
						sExtensionHTML6 = "mhtml";
						sExtensionHTML7 = "rtf";
					}
					else{
						sExtensionHTML1 = "";
						sExtensionHTML2 = "";
						sExtensionHTML3 = "";
						sExtensionHTML4 = "";
						sExtensionHTML5 = "";
						sExtensionHTML6 = "";
						sExtensionHTML7 = "";
					}
					break;
				case DF_FileType.Exe:
					if(OnOff){sExtensionEXE = "exe";}
					else{sExtensionEXE = "";}
					break;
				case DF_FileType.Dll:
					if(OnOff){sExtensionDll = "dll";}
					else{sExtensionDll = "";}
					break;
				case DF_FileType.FX:
					if(OnOff){sExtensionFX = "xdw";}
					else{sExtensionFX = "";}
					break;
				case DF_FileType.Other:
					if(OnOff){;}
					break;
				// Setting AllType makes DFCheckFileExtension return false for every extension
				// until it is turned off again.
				case DF_FileType.AllType:
					if(OnOff){bFileTypeAll = true;}
					else{bFileTypeAll = false;}
					break;
				case DF_FileType.DF:
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Resets the copy and context-menu state, records the selected paths for copy and paste,
		/// and decides whether the right-click menu may open and which kind it is.
		/// </summary>
		void DF_SingleMouse_Clicked(object sender, System.EventArgs e){

			// Get Selected Files
			ListView.SelectedListViewItemCollection fileColl = this.listView.SelectedItems;
			
			if(fileColl != null){	// When clicked file !
				bCheckDFCopyAndPaste = false;	// To delete for DF_Copy
			}
			
			bContextMenuOpen = false;
			sOperationContextMenu = "FILE";
			sMigrationFolderName = "";
			labelMessage.Text = "";
			// The selection array is cleared up to iFileSelectedNumMax before being refilled from
			// the current selection.
			for(int i = 0; i < iFileSelectedNumMax; i++){
				sFileListSelected[i] = "";
			}
			iFileSelectedNum = 0;
			
			if(bFolderName == false){
				
				string  sCaputionTitle = "";
				string  sTopFolderPath = "";
				string  sFullFileName = "";
				
				// Each selected row adds its full path to sFileListSelected; sSelectedFullFileName
				// and sFullFileName end up with the last row's path.
				foreach (ListViewItem file in fileColl)
				{
					sCaputionTitle = file.SubItems[1].Text;
					sTopFolderPath = file.SubItems.Count > 6 ? file.SubItems[6].Text : "";
					
					sTopFolderPath = dataFile.DF_Remove_LastDollorSign(sTopFolderPath);

					sFullFileName = sTopFolderPath +"\\"+ sCaputionTitle;
					sSelectedFullFileName = sFullFileName;
					
					// Copy & Pasteの選択リスト	add 2012/09/12
					sFileListSelected[iFileSelectedNum] = sFullFileName;
					iFileSelectedNum ++;
				}
				
				// フォルダの場合は、移行メニューを表示
				if(DFGetFileExtension(sFullFileName, 1) == ""){
					
					// A path without an extension, such as "\" built from a six-cell header row,
					// is treated as a folder, and the menu is opened in "FOLDER" mode.
					sOperationContextMenu = "FOLDER";
					bContextMenuOpen = true;
					
					foreach (ListViewItem file in fileColl)
					{
						// Cell 5 of a header row holds the path relative to the top folder, so
						// this rebuilds the folder's full path; with several rows selected the
						// last one wins.
						sMigrationFolderName = sTopFolderFull + file.SubItems[5].Text;
					}
					return;
				}
				else {
					// A file opens the menu only if its extension is on the list for the current
					// iOperationType.
					if(DF_FileAccessCheck(sFullFileName)){
						bContextMenuOpen = true;
						return;
					}
				}
			}
			else{	// フォルダ検索の場合
				
				// In folder-search mode, cell 0 holds the folder name and cell 1 its parent path.
				string sFolderName = "";
				string sDirectoryPathFrontString = "";
				
				foreach (ListViewItem file in fileColl)
				{
					sFolderName = file.SubItems[0].Text;
					sDirectoryPathFrontString = file.SubItems[1].Text;
				}
				sDirectoryPathFrontString = dataFile.DF_Remove_LastDollorSign(sDirectoryPathFrontString);
				string sDirectoryPath = sDirectoryPathFrontString +"\\"+ sFolderName;
				
				// LFSearchフォルダは除く  add 2013/04/16
				if(sDirectoryPathFrontString != "TREE" && Directory.Exists(sTopFolderFull)){
					// Rows whose parent cell reads "TREE" are skipped, as is everything when
					// sTopFolderFull no longer exists; otherwise the folder's file list opens in a
					// modal window.
					FormDF_Migration_FileList formDFTagFileList = new FormDF_Migration_FileList(sDirectoryPath,"FOLDERSEARCH","");
					formDFTagFileList.ShowDialog();
				}
			}
		}


		/// <summary>
		/// Rebuilds the menu items on every opening, choosing them by sOperation and then by
		/// sAccessCategory.
		/// </summary>
		void DF_ListView_OpenContextMenu(object sender, CancelEventArgs e)
		{
			DF_SelectedFileList_Create();
			
			// With no top folder set, the menu is left unchanged and e.Cancel is not touched.
			if(sTopFolderFull != null && sTopFolderFull.Length > 0){

			// bCheckClipboard records whether the clipboard holds a file drop list at the moment
			// the menu opens.
			bCheckClipboard = false;	// add 2013/01/04
			if(Clipboard.ContainsFileDropList()){
				bCheckClipboard = true;
			}

			// Clearing first keeps items from a previous opening from piling up.
			DFContextMenuStrip.Items.Clear();
			if(sOperation == "MIGRATION"){
				DFContextMenuStrip.Items.Add("ファイルを開く");
				DFContextMenuStrip.Items.Add("ファイルをメモ帳で開く");
				DFContextMenuStrip.Items.Add("-");
				DFContextMenuStrip.Items.Add("　[DF] 　キーワード・説明文・タグの表示");
				DFContextMenuStrip.Items.Add("　[DF] 　プロパティ");
				DFContextMenuStrip.Items.Add("-");
				if(sAccessCategory == "RuleOwner" || sAccessCategory == "NoRule"){
					DFContextMenuStrip.Items.Add("　[DF] 　インテリジェント・バインダー");
					DFContextMenuStrip.Items.Add("-");
				}
				DFContextMenuStrip.Items.Add("メニューを閉じる");
			}
			else{
				if(sOperation == "OLD-FILE"){
					DFContextMenuStrip.Items.Add("ファイルを開く");
					DFContextMenuStrip.Items.Add("ファイルをメモ帳で開く");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("　[DF] 　キーワード・説明文・タグの表示");
					DFContextMenuStrip.Items.Add("　[DF] 　プロパティ");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("メニューを閉じる");
				}
				else if(sAccessCategory == "RuleOwner"){
					DFContextMenuStrip.Items.Add("ファイルを開く");
					DFContextMenuStrip.Items.Add("ファイルをメモ帳で開く");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("　[DF] 　キーワード・説明文・タグの表示");
					DFContextMenuStrip.Items.Add("　[DF] 　プロパティ");
					DFContextMenuStrip.Items.Add("-");
					if(sOperation != "MS-OFFICE"){
						DFContextMenuStrip.Items.Add("  [DF] 　関連ファイルとして選択");
						DFContextMenuStrip.Items.Add("-");
					}	
					DFContextMenuStrip.Items.Add("メニューを閉じる");
				}
				else if(sAccessCategory == "RuleNotOwner"){
					DFContextMenuStrip.Items.Add("ファイルを開く");
					DFContextMenuStrip.Items.Add("ファイルをメモ帳で開く");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("　[DF] 　キーワード・説明文・タグの表示");
					DFContextMenuStrip.Items.Add("　[DF] 　プロパティ");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("  [DF] 　関連ファイルとして選択");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("メニューを閉じる");
				}
				else if(sAccessCategory == "NoRule"){
					DFContextMenuStrip.Items.Add("ファイルを開く");
					DFContextMenuStrip.Items.Add("ファイルをメモ帳で開く");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("　[DF] 　キーワード・説明文・タグの表示");
					DFContextMenuStrip.Items.Add("　[DF] 　プロパティ");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("  [DF] 　関連ファイルとして選択");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("メニューを閉じる");
				}
				// This check is separate from the category chain above, so under "FileConnect" its
				// items come after any added for RuleOwner, RuleNotOwner or NoRule.
				if(sOperation == "FileConnect"){
					DFContextMenuStrip.Items.Add("ファイルを開く");
					DFContextMenuStrip.Items.Add("ファイルをメモ帳で開く");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("　付加情報の表示");
					DFContextMenuStrip.Items.Add("　プロパティ");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("  関連ファイルとして選択");
					DFContextMenuStrip.Items.Add("-");
					DFContextMenuStrip.Items.Add("メニューを閉じる");
					DFContextMenuStrip.Items[3].ImageIndex = 18;
				}
			}
			
		// Setting Cancel to false lets the menu open once the items are built.
		e.Cancel = false;	//  add Ver. 4.01 2017/4/13
			}
		}
	}
}
