/*
 * Handles the thumbnail move command, form resizing, the Enter key in the simple filter and rename
 * boxes, and releasing thumbnail picture boxes. Selection is read from whichever picture box array
 * sDisplayOption names (pb, pbList or pbColor): a box whose Text is "Selected" counts as chosen,
 * and its Tag holds the thumbnail path. After a successful move or rename, the list is redrawn by
 * the Display_ method that sCabinetBinderSelection picks. Form_Activated records the baseline
 * sizes that FormSize_Changed measures growth from, so a resize is only sized correctly after an
 * activation.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;


namespace DF_FileSearch
{
	public partial class V4_FormDF_FileSearch3 : Form
	{
		/// <summary>
		/// V4c add 
		/// </summary>
		public void DF_SelectedImages_Move() {
			
			//V4c mod
			string sCheck = "PASSWORD-OK" ;
			if (sCheck == "PASSWORD-OK") {
				
				// iNumSelect counts the marked boxes and is also the next free slot in the four
				// parallel arrays below; these are sized iThumbnailNum, so the loops rely on no
				// more boxes than that being marked.
				int iNumSelect = 0 ;
				//V4b add
				string[] sThumbnailFiles = new string[iThumbnailNum] ;
				string[] sFiles          = new string[iThumbnailNum] ;
				string[] sRuleNames      = new string[iThumbnailNum] ;
				int[] iSelectedIndex     = new int[iThumbnailNum] ;

				// The three branches differ only in which array and count they scan, so the index
				// stored in iSelectedIndex is relative to the array that was scanned.
				if (sDisplayOption == "All") {
					for ( int i=0; i<iThumbnailNumAll; i++ ) {
						if (pb[i].Text == "Selected") {
							sThumbnailFiles[iNumSelect] = pb[i].Tag.ToString().Trim() ;
							// DF_Convert_FileName with "THUMBNAIL-ORIGINAL" turns the thumbnail
							// path from Tag into the original file's path, stored at the same slot
							// so the dialog can pair each original with its thumbnail.
							string sTemp = dataFile.DF_Convert_FileName(pb[i].Tag.ToString().Trim(), "THUMBNAIL-ORIGINAL") ;
							sFiles[iNumSelect] = sTemp ;
							iSelectedIndex[iNumSelect]  = i ;
							//V4b add
							sRuleNames[iNumSelect] = dataFile.DF_RuleData_GetRuleName(pb[i].AccessibleName) ;

							iNumSelect++ ;
						}
					}
				}else if (sDisplayOption == "List") {
					for (int i=0; i<iThumbnailNumSelected; i++) {
						if (pbList[i].Text == "Selected") {
							sThumbnailFiles[iNumSelect] = pbList[i].Tag.ToString().Trim() ;
							string sTemp = dataFile.DF_Convert_FileName(pbList[i].Tag.ToString().Trim(), "THUMBNAIL-ORIGINAL") ;
							sFiles[iNumSelect] = sTemp ;							
							iSelectedIndex[iNumSelect]  = i ;
							//V4b add
							sRuleNames[iNumSelect] = dataFile.DF_RuleData_GetRuleName(pbList[i].AccessibleName) ;


							iNumSelect++ ;
						}
					}
				}else if (sDisplayOption == "Color") {
					for (int i=0; i<iThumbnailNumColor; i++) {
						if (pbColor[i].Text == "Selected") {
							sThumbnailFiles[iNumSelect] = pbColor[i].Tag.ToString().Trim() ;
							string sTemp = dataFile.DF_Convert_FileName(pbColor[i].Tag.ToString().Trim(), "THUMBNAIL-ORIGINAL") ;
							sFiles[iNumSelect] = sTemp ;								
							iSelectedIndex[iNumSelect]  = i ;
							//V4b add
							sRuleNames[iNumSelect] = dataFile.DF_RuleData_GetRuleName(pbColor[i].AccessibleName) ;
							iNumSelect++ ;
						}
					}
				}

				// With nothing marked, iNumSelect becomes 1 and slot 0 takes the file under the
				// mouse; a single marked box is likewise replaced by the file under the mouse.
				if (iNumSelect <= 1) {
					iNumSelect = 1 ;
					sFiles[0] = this.sFileNameMouseEnter ;
					sThumbnailFiles[0] = this.sThumbnailNameMouseEnter ;
				}
				
				//V4b add
				//V4c mod
				V5_FormDF_FileImageMove ImageMove = new V5_FormDF_FileImageMove(iNumSelect, sFiles, sThumbnailFiles, this.sCabinetNameCurrent, sRuleNames) ;
				// ShowDialog blocks until the dialog closes, so bStatus is read only after the
				// move has finished.
				ImageMove.ShowDialog() ;
				
				if (!ImageMove.bStatus) {
					labelMessage.Text = "・　写真の削除に失敗しました。" ;
				}else {
					labelMessage.Text = "・　写真の削除が完了しました。" ;
					flowLayoutPanel.Focus() ;
					bDBRead = false ;
					
					// Any selection other than "Cabinet" falls back to the binder view.
					if (sCabinetBinderSelection == "Binder") {
						Display_ImageList() ;
					}else if (sCabinetBinderSelection == "Cabinet") {
						Display_ImageListCabinet() ;
					}else {
						Display_ImageList() ;
					}
				}

			}
		}



		





		
		/// <summary>
		/// Form Normal Control
		/// </summary>
		private void FormSize_Changed(object sender, EventArgs e) {
			
			Form frm = (Form)sender;

			// The flag stays true only while the new sizes are being computed and is cleared at
			// the end of the handler.
			bScreenSizeChanged = true ;

			iFormWidthCurrent  = frm.Width ;
			
			// When the height recorded at activation is below iSQLitePositionFileConnect9,
			// iFormHeightConstance is added here as well, matching the offset added in
			// Form_Activated so both heights are on the same scale.
			iFormHeightCurrent = frm.Height ;
			
			//V3追加 2012/09/12
			if (iFormHeightInitial < iSQLitePositionFileConnect9) {
			
				//V3追加 2012/09/12
				//初期時高さが小さいのは最小化の場合であるので　原初高を超える分を表示対象にする。
				
				//V4 mod 2014/01/16
				iFormHeightCurrent = iFormHeightConstance + frm.Height ;
			}
			
			// The container grows by as much as the form has grown since activation; for example,
			// form 800 to 1000 wide with a 600-wide container gives 800.
			splitContainer.Width  = iFormWidthCurrent  - iFormWidthInitial  + iContainerWidthInitial ;
			splitContainer.Height = iFormHeightCurrent - iFormHeightInitial + iContainerHeightInitial ;

			
			//V4追加 2014/03/21
			iFlowLayoutPanelWidthDifference = flowLayoutPanel.Width - iFlowLayoutPanelWidthInitial ;
			
			bScreenSizeChanged = false ;
		}

		private void Form_Activated(object sender, EventArgs e) {
			
			Form frm = (Form)sender ;

			// Baselines are taken on every activation, so each later resize is measured from the
			// size at the last activation.
			iFormWidthInitial  = frm.Width ;
			
			iFormHeightInitial = frm.Height ;
			
			//V3追加 2012/09/12
			if (iFormHeightInitial < iSQLitePositionFileConnect9) {
			
				//V3追加 2012/09/12
				//初期時高さが小さいのは最小化の場合であるので　原初高を超える分を表示対象にする。
				
				//V4mod 2014/01/16
				iFormHeightInitial = iFormHeightConstance + frm.Height ;
			}
			
			iContainerWidthInitial  = splitContainer.Width ;
			iContainerHeightInitial = splitContainer.Height ;
						
			//V4追加 2014/03/21
			iFlowLayoutPanelWidthInitial = flowLayoutPanel.Width ;
		}


		private void DF_SimpleFilter_KeyCheck(object sender, KeyPressEventArgs e) {
			
		}

		private void DF_SimpleFilter_KeyInput(object sender, KeyPressEventArgs e) {
			
		}

		private void DF_SimpleFilter_KeyDown(object sender, KeyEventArgs e) {
			// Only the Enter key acts; all other keys pass through unchanged.
			if (e.KeyData == Keys.Return ) {
				
				//簡易検索キーワード取得
				sSimpleFilterText = textBoxSearchText.Text;
				
				
				// Line breaks are removed so a pasted multi-line keyword becomes a single search
				// term.
				sSimpleFilterText = sSimpleFilterText.Replace("\r\n", "") ;
				
				
				
				if ( sSimpleFilterText.Length > 0 ) {
					

					DF_DoSearchSimple_List() ;
					
					textBoxSearchText.Text = "" ;
					
					textBoxSearchText.Text = sSimpleFilterText ;

					return ;	//簡易検索を実行したら抜ける
				}else{
					// An empty keyword clears the search condition and redraws the full view for
					// the current sMainMode: a file list for "File", thumbnails from the directory
					// for "Image".
					sDisplayOption = "All" ;
					bSearchConditionSet = false ;
        			buttonColorSelection.Visible = true ;

					if (sMainMode == "File") {
	        			listView.Columns.Clear() ;
	        			listView.Items.Clear() ;
	        			
						if (sCabinetBinderSelection == "Binder") {
							Display_FileList() ;
						}else if (sCabinetBinderSelection == "Cabinet") {
							Display_FileListCabinet() ;
						}
					}else if (sMainMode == "Image") {
						Thumbnails_Display_FromDirectory() ;
					}
					return ;
				}
			}
		}
		
		private void DF_ListViewTextBox_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyData == Keys.Return ) {
				
				string sFileNameNew = tbList.Text ;
				sFileNameNew = sFileNameNew.Replace("\r\n", "");
				
				
				// The rename goes ahead only for a non-empty name that DF_Check_InvalidFileName
				// accepts.
				if ( sFileNameNew.Length > 0 && dataFile.DF_Check_InvalidFileName(sFileNameNew) )  {
					
					// Sub-item 6 of the edited row holds the directory of the file being renamed.
					string sTempPath = lvCurrentItem.SubItems[6].Text ;
					
					//現在のファイル
					string sFileNameLabelCurrent = sTempPath + "\\" + this.sFileNameOriginal ;
					
					//2014/09/11 add
					//一応の拡張子取得
					string sFileNameExt = System.IO.Path.GetExtension(sFileNameLabelCurrent) ;
					
					
					//2016/08/03
					//元々の拡張子を利用することで簡略化
					string sFileNameLabelNew = System.IO.Path.GetFileNameWithoutExtension(sFileNameNew) ;
					// The original extension is always kept: typing "report.txt" for "a.jpg" in
					// C:\d gives C:\d\report.jpg.
					sFileNameLabelNew = sTempPath + "\\" + sFileNameLabelNew + sFileNameExt ;
					

					
					//ファイル名現状確認
					bool bFileExist = false ;
					
					if ( System.IO.File.Exists(sFileNameLabelCurrent) ) {
						bFileExist = true ;
					}else {
						bFileExist = false ;
					}

					
					
					if (bFileExist == true) {
						try {

							// An existing file with the target name blocks the rename with a
							// message; otherwise the edit box is taken off the list view before
							// the rename and redraw.
							if ( !System.IO.File.Exists(sFileNameLabelNew) ) {
							listView.Controls.Remove(tbList) ;

							dataFile.DF_SQLDataFile_FileNameChangeOperation(sFileNameLabelCurrent, sFileNameLabelNew) ;
							
								if (sCabinetBinderSelection == "Binder") {
									Display_FileList() ;
								}else if (sCabinetBinderSelection == "Cabinet") {
									Display_FileListCabinet() ;
								}else {
									Display_FileList() ;
								}
								
								// Scrolls back to the edited row after the list has been rebuilt.
								listView.EnsureVisible(iItemCurrentIndex) ;
								
							}else {
								MessageBox.Show("・　すでに同じ名前のファイルが存在します。") ;
							}

							
						}catch(Exception) {
						}
					}
				}
			}
		}
		

		
		
		/// <summary>
		/// ガベージコレクション
		/// </summary>
		private void DF_GarbageCollection() {
			
			
		}



		
		/// <summary>
		/// 表示対象のBinderに属するサムネールファイル（PictureBoxを全クリアする処理）
		/// </summary>
		private void DF_Release_PictureBox() {
			// The boxes are removed from the panel before they are disposed.
			flowLayoutPanel.Controls.Clear() ;

			try {
				if (pb != null) {
					// The loop runs to iPBListNum, not to the array length.
					for ( int i=0; i<iPBListNum; i++ ) {	//自身の持つ全 PictureBox
						if (pb[i] != null) {
							pb[i].Dispose() ;
							// Setting each slot to null makes the null check skip it next time, so
							// a second release does nothing.
							pb[i] = null ;
						}
					}
				}
			}catch {
				
			}
		}


		
		
		/// <summary>
		/// 表示対象のBinderに属するサムネールファイル（PictureBoxを全クリアする処理）
		/// </summary>
		private void DF_Release_PictureBoxColor() {
			flowLayoutPanel.Controls.Clear() ;

			try {
				if ( pbColor != null ) {
					for ( int i=0; i<iPBListNum; i++ ) {	//自身の持つ全 PictureBox
						if (pbColor[i] != null) {
							pbColor[i].Dispose() ;
							pbColor[i] = null ;
						}
					}
				}
			}catch {
				
			}
		}


		
		
		/// <summary>
		/// 表示対象のBinderに属するサムネールファイル（PictureBoxを全クリアする処理）
		/// </summary>
		private void DF_Release_PictureBoxList() {
			flowLayoutPanel.Controls.Clear() ;

			try {
				if ( pbList != null ) {
					for ( int i=0; i<iPBListNum; i++ ) {	//自身の持つ全 PictureBox
						if (pbList[i] != null) {
							pbList[i].Dispose() ;
							pbList[i] = null ;
						}
					}
				}
			}catch {
				
			}
		}
		

		
		/// <summary>
		/// フォルダ名の取得
		/// </summary>
		private string DF_Get_RelativeFolderName(string binderURL, string folderName) {
			
			string sName = "" ;

			try {
				// The result is the binder's last path segment plus whatever folderName has past
				// binderURL's length; "C:\Data\Bind" with "C:\Data\Bind\Sub" gives "Bind\Sub". A
				// folderName shorter than binderURL makes Substring throw, and "" is returned.
				string sRoot = Path.GetFileName(binderURL) ;
				int iRootLength = binderURL.Length ;
				int iIndexLength = folderName.Length ;
				
				if ( iRootLength == iIndexLength ) {
					sName = sRoot ;
				}else {
					sName = sRoot + folderName.Substring(iRootLength, iIndexLength - iRootLength) ;
				}
			}catch {
				
			}
			
			return sName ;
		}
		
		
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only on an explicit dispose, not during finalization.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
