/*
 * Partial form logic for an image-search window: it saves the search-name table to a settings
 * file, builds a folder tree in treeViewCabinetBinder, tracks which thumbnails are selected,
 * follows form resizing, prints, and copies or tags chosen images. Thumbnail selection lives in
 * each PictureBox's Text, set to "Selected" by DF_PictureBox_MouseClick or DF_Reset_SelectedStatus
 * and read back by DF_PictureBox_SelectedNum and DF_Tag_AddNewTag_ToMutipleImages.
 * DF_Copy_ImageListAll_ToTM fills the TM arrays and the count that the tagging and reset loops
 * walk. Printing is split in two: DF_Print_ImageFullSize stores the file name, paper size and
 * scale factors in fields, and DF_Print_ImageFull passes those fields to dataFile when a page
 * prints.
 */
using System;
using System.IO;
using System.Threading;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Drawing;
using System.ComponentModel;
using System.Net.Mail;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using DF_FileSearch;

namespace DF_FileSearch
{
		public partial class V5_FormDF_ImageSearch3_ImageConnect : Form
		{

		 /// <summary>
		 /// Writes every row of sSearchNameList through ReadIni_SearchTable, one call per cell,
		 /// keyed by the 1-based row number as text and the column number 1 to 15, then one final
		 /// call keyed "total" with number 16 that stores the row count. With iSearchNameNumTotal =
		 /// 2 this makes 30 cell writes for keys "1" and "2", then writes "2" under "total". With a
		 /// count of 0 only the "total" write happens. Each row must have at least 15 columns.
		 /// </summary>
		 public void DF_SearchTable_UpdateDB()
		 {
				ReadIni_SearchTable readIni = new ReadIni_SearchTable();
				// The config location is a folder, so Directory.Exists is the check; when it is
				// missing the method returns without writing anything and without reporting it.
				string sPath = (sRuleTopFolderNameFull + "\\" + ".dfconf");
				if ( Directory.Exists(sPath) )
				{
					for ( int j1 = 0; j1 < iSearchNameNumTotal; j1++ )
					{
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 01, "WRITE", sSearchNameList[j1,0],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 02, "WRITE", sSearchNameList[j1,1],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 03, "WRITE", sSearchNameList[j1,2],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 04, "WRITE", sSearchNameList[j1,3],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 05, "WRITE", sSearchNameList[j1,4],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 06, "WRITE", sSearchNameList[j1,5],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 07, "WRITE", sSearchNameList[j1,6],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 08, "WRITE", sSearchNameList[j1,7],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 09, "WRITE", sSearchNameList[j1,8],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 10, "WRITE", sSearchNameList[j1,9],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 11, "WRITE", sSearchNameList[j1,10],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 12, "WRITE", sSearchNameList[j1,11],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 13, "WRITE", sSearchNameList[j1,12],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 14, "WRITE", sSearchNameList[j1,13],	sFileImage );
						readIni.ReadWriteInitFile(sRuleTopFolderNameFull, (j1+1).ToString(), 15, "WRITE", sSearchNameList[j1,14],	sFileImage );
					}
					readIni.ReadWriteInitFile(sRuleTopFolderNameFull, "total",  16, "WRITE", iSearchNameNumTotal.ToString(),	sFileImage );
				}
		 }

		 /// <summary>
		 /// Clears the image list table through DF_Reset_ImageListTable, then empties all eight
		 /// print image name fields so no earlier choice stays queued for printing.
		 /// </summary>
		 public void DF_Reset_ImageList_and_Display()
		 {
	    DF_Reset_ImageListTable();
	    sPrintImageNameFull0 = "";
	    sPrintImageNameFull1 = "";
	    sPrintImageNameFull2 = "";
	    sPrintImageNameFull3 = "";
	    sPrintImageNameFull4 = "";
	    sPrintImageNameFull5 = "";
	    sPrintImageNameFull6 = "";
	    sPrintImageNameFull7 = "";
		 }

	 /// <summary>
	 /// Click handler shared by the thumbnail boxes. The box's Tag must hold the full thumbnail
	 /// path, because a null Tag throws here. The box's position is looked up in pb, pbList or
	 /// pbColor, depending on sDisplayOption. If the box is not found, or the option is none of the
	 /// three, iImageSelected keeps its old value.
	 /// </summary>
	 public void DF_PictureBox_MouseClick(Object sender, MouseEventArgs e)
	 {
    PictureBox pictureBox = (PictureBox)sender;
    Label linkLabel = new System.Windows.Forms.Label();
    Color color = new Color();
    // Trim removes surrounding spaces from the stored path before it becomes the current thumbnail
    // name.
    sThumbnailNameFull = pictureBox.Tag.ToString().Trim();

    if ( sDisplayOption == "All")
    {
	    for ( int j1 = 0; j1 < iThumbnailNumAll; j1++ )
	    {
	    	 if ( pictureBox == pb[j1] )
		    {
		    	  iImageSelected = j1;
		        break;
		    }
	    }
    }
    else if ( sDisplayOption == "List")
    {
	    for ( int j1 = 0; j1 < iThumbnailNumSelected; j1++ )
	    {
	    	 if ( pictureBox == pbList[j1] )
		    {
		    	  iImageSelected = j1;
		        break;
		    }
	    }
    }
    else if ( sDisplayOption == "Color" )
    {
	    for ( int j1 = 0; j1 < iThumbnailNumColor; j1++ )
	    {
	    	 if ( pictureBox == pbColor[j1] )
		    {
		    	  iImageSelected = j1;
		        break;
		    }
	    }
    }

    // Padding is a struct, so it is filled here and assigned to the box as a whole in either
    // branch.
    Padding paddy = new Padding();

    // Text doubles as the selection flag, so a click toggles the state: a selected box goes back
    // to no padding, no border and a near-white background, and an unselected one gets a 3-pixel
    // padding, a 3D border and a light blue background.
    if ( pictureBox.Text == "Selected" )
    {
        paddy.All = 0;
        pictureBox.Padding = paddy ;
        pictureBox.BorderStyle = BorderStyle.None;
        pictureBox.BackColor = Color.FromArgb(250, 250, 250);
        pictureBox.Text = "";
        linkLabel.BackColor = Color.FromArgb(250, 250, 250);
        linkLabel.ForeColor = color;
    }
    else
    {
        paddy.All = 3;
        pictureBox.Padding = paddy ;
        pictureBox.BorderStyle = BorderStyle.Fixed3D;
        pictureBox.BackColor = Color.FromArgb(192, 192, 255);
        // Other methods count and tag selected images by this exact string, so it must match
        // "Selected" there.
        pictureBox.Text = "Selected";
        linkLabel.BackColor = Color.Navy;
        linkLabel.ForeColor = Color.White;
    }

    // Set after the toggle in both branches, so it points at the last box clicked even when that
    // click cleared the selection.
    pictureBoxSelected = pictureBox;

	 }

		/// <summary>
		/// Resize handler. The first call, while sFormSizeInitialCheck is "START", only records the
		/// baseline size. Each later call stores the new size, flags the change, lets
		/// DF_FormSize_Adjust apply the difference, and then makes the new size the baseline.
		/// Example: a form 800 wide resized to 900 makes the split container 100 wider, and 900
		/// becomes the reference for the next resize.
		/// </summary>
		private void DF_FormSize_Changed(object sender, EventArgs e)
		{
			Form form = (Form)sender;
			if ( sFormSizeInitialCheck == "START" )
			{
		  	iFormWidthInitial = form.Width;
		    iFormHeightInitial = form.Height;
		    sFormSizeInitialCheck = "NONE";	
			}
			else
			{
		  	iFormWidthCurrent = form.Width;
		    iFormHeightCurrent = form.Height;
		    sFormSizeChanged = "CHANGED";
	    
		    DF_FormSize_Adjust(form.Height);
		    
		  	// The baseline is moved only after the adjustment, because DF_FormSize_Adjust computes
		  	// its deltas from the old baseline.
		  	iFormWidthInitial = iFormWidthCurrent;
		    iFormHeightInitial = iFormHeightCurrent;
	    }
		}

  public void DF_FormSize_Adjust(int fmHeight)
  {
		Point pcLocation = new Point();
		Button[] btnWork = new Button[5];
		ProgressBar[] pbWork = new ProgressBar[1];
    btnWork[0] = buttonPictureSelect;
    btnWork[4] = buttonBack;

    pbWork[0] = progressBar;

    // Deltas are relative to the previous size and are negative when the form shrinks, so each
    // resize adds only its own change.
    int widthB = (iFormWidthCurrent - iFormWidthInitial);
    int heightB = (iFormHeightCurrent - iFormHeightInitial);

    for ( int j1 = 0; j1 < (1); j1++ )
    {
       Point locationWork = pbWork[j1].Location;
       pcLocation.X = locationWork.X ;
       pcLocation.Y = pbWork[j1].Location.Y ;

       pcLocation.X = ( pcLocation.X + widthB );
       pcLocation.Y = ( pcLocation.Y + heightB );
    }

		// The split container's width moves by the same number of pixels as the form's width. Its
		// height is not changed here.
		splitContainer.Width = splitContainer.Width + widthB;

  }




		/// <summary>
		/// Compacts the image list into the TM arrays, skipping entries whose name is empty. It
		/// writes each kept entry at the next free slot, so all five TM arrays stay aligned by one
		/// shared index. Example: names "a", "", "b" with iFileSelectedNum = 3 fill TM slots 0 and
		/// 1, and iFileSelectedNumTM ends at 2. A null name throws at the Length check.
		/// </summary>
		public void DF_Copy_ImageListAll_ToTM()
		{
			iFileSelectedNumTM = 0;

			for ( int j1 = 0; j1 < iFileSelectedNum; j1++ )
			{
				if ( sImageListAll[j1].Length > 0 )
				{
					// The stored name is the thumbnail form of the path as returned by dataFile,
					// not the path taken from sImageListAll.
					string sFileThumbnailName = dataFile.DF_Convert_FileName( sImageListAll[j1], "THUMBNAIL" );

		      sImageListAllTM[iFileSelectedNumTM]     = sFileThumbnailName;
		      sImageListNameTM[iFileSelectedNumTM]    = sImageListName[j1];
		      sImageListDateTM[iFileSelectedNumTM]    = sImageListDate[j1];
		      iImageListIndexTM[iFileSelectedNumTM]   = iImageListIndex[j1];
		      iImageListIndexOrgTM[iFileSelectedNumTM]   = iImageListIndexOrg[j1];

		      iFileSelectedNumTM++;
		    }
			}
		}





		/// <summary>
		/// Adds the subfolders of sTopFolderFull, up to twelve levels deep, as child nodes under
		/// the tree's node at position 0. That node must already exist; otherwise the first Add
		/// throws and the outermost catch ends the walk silently. Folders named .dfconf,
		/// .DFThumbnail or .DFCSVFolder, and reparse points, are left out together with everything
		/// below them. Folders deeper than twelve levels are not listed.
		/// </summary>
		public void DF_Read_TopFolder2()
		{
      // DoEvents and a short sleep let pending window messages run before and after the message
      // form is shown, so it can paint while this method still runs on the UI thread.
      System.Windows.Forms.Application.DoEvents();
      Thread.Sleep(1);

      string sMessageTitle    = "写真の検索";
      string sMessageMain     = "選択された「バインダー」を準備しています・・・";
      string sMessageExtra    = "\r\n" +
      													"\r\n" + 
      													"（「バインダー」のサイトにより時間がかかる場合があります。）";
    	// Shown with Show, not ShowDialog, so the walk goes on while the notice is visible.
    	FormDF_Message formMessage = new FormDF_Message(sMessageTitle,
    																							  sMessageMain,
    																							  "RULE-REGISTER-BROWSER",
    																							  sMessageExtra);
      formMessage.Show();
      System.Windows.Forms.Application.DoEvents();
      Thread.Sleep(1);



	    DirectoryInfo dirInfo;
	    FileAttributes fileAttributes;

		 string sDirectoryName = "";

		 progressBar.Minimum = 0;
	   progressBar.Maximum = 100;
	   progressBar.Value = 0;
	


		 int index0   = 0;    // 初期indexデータ

		 // Each indexN holds the position, among its siblings, of the node most recently added at
		 // level N. Deeper levels use the chain Nodes[index0].Nodes[index1]... to reach their
		 // parent node. Each counter is reset to 0 before its level's loop and increased only
		 // after a node was added at that level, so it always matches the real node position.
		 int index1   = 0;    // 初期indexデータ
		 int index2   = 0;    // 初期indexデータ
		 int index3   = 0;    // 初期indexデータ
		 int index4   = 0;    // 初期indexデータ
		 int index5   = 0;    // 初期indexデータ
		 int index6   = 0;    // 初期indexデータ
		 int index7   = 0;    // 初期indexデータ
		 int index8   = 0;    // 初期indexデータ
		 int index9   = 0;    // 初期indexデータ
		 int index10  = 0;    // 初期indexデータ
		 int index11  = 0;    // 初期indexデータ


		 // The walk is skipped when the top-folder value is itself one of the three reserved
		 // names.
		 if ( sTopFolderFull != ".dfconf" && sTopFolderFull != ".DFThumbnail" && sTopFolderFull != ".DFCSVFolder" )
		 {

		   index1 = 0;
		   try
		   {
		 	 foreach (string directName1 in Directory.GetDirectories(sTopFolderFull))
		 	 {
 				// The notice closes as soon as the first first-level folder is reached. The empty
 				// catch keeps repeated Close calls on later passes from stopping the walk.
 				try { formMessage.Close(); } catch { }

					 sDirectoryName = "";
					 sDirectoryName = Path.GetFileName(directName1);

				   if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
				   {
				    dirInfo = new DirectoryInfo(@directName1);
				    fileAttributes = dirInfo.Attributes;
				    // Skipping reparse points keeps junctions and symbolic links from being listed
				    // or followed, so linked folders are not walked.
				    if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
				    {
							  // The bar counts one step per added folder and wraps to 0 after
							  // reaching 100, so it shows activity rather than a percentage. After
							  // 150 folders it reads 49: folder 101 resets it to 0 and folder 150
							  // brings it to 49.
							  if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }


		      	 treeViewCabinetBinder.Nodes[index0].Nodes.Add(sDirectoryName);
					 // Setting ImageIndex on the parent each time a child is added has the same
					 // result as setting it once.
					 treeViewCabinetBinder.Nodes[index0].ImageIndex = 0; 


				     index2 = 0;
				     try 
				     {
				 			 // Each level has its own try/catch, so a folder that cannot be listed
				 			 // loses only its own subtree. The parent's counter is still increased
				 			 // after the catch, which keeps node positions aligned.
				 			 foreach (string directName2 in Directory.GetDirectories(directName1))
				 			 {
							   sDirectoryName = "";
							   sDirectoryName = Path.GetFileName(directName2);
							   if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
							   {
							    dirInfo = new DirectoryInfo(@directName2);
							    fileAttributes = dirInfo.Attributes;
							    if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
							    {
								if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }

												 treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes.Add(sDirectoryName);
												 treeViewCabinetBinder.Nodes[index0].Nodes[index1].ImageIndex = 0; 

						       index3 = 0;
						       try 
						       {
						 				 foreach (string directName3 in Directory.GetDirectories(directName2))
						 				 {
												   sDirectoryName = "";
												   sDirectoryName = Path.GetFileName(directName3);
												   if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
												   {
												    dirInfo = new DirectoryInfo(@directName3);
												    fileAttributes = dirInfo.Attributes;
												    if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
												    {
							if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }


														     treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes.Add(sDirectoryName);
														     treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].ImageIndex = 0; 

						               index4 = 0;
						               try 
						               {
						 						 foreach (string directName4 in Directory.GetDirectories(directName3))
						 						 {
														   sDirectoryName = "";
														   sDirectoryName = Path.GetFileName(directName4);
														   if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
														   {
														    dirInfo = new DirectoryInfo(@directName4);
														    fileAttributes = dirInfo.Attributes;
														    if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
														    {
							if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }

																 treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes.Add(sDirectoryName);
																 treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].ImageIndex = 0; 

						                     index5 = 0;
						                     try 
						                     {
						 										 foreach (string directName5 in Directory.GetDirectories(directName4))
						 										 {
																	   sDirectoryName = "";
																	   sDirectoryName = Path.GetFileName(directName5);
																	   if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
																	   {
																	    dirInfo = new DirectoryInfo(@directName5);
																	    fileAttributes = dirInfo.Attributes;
																	    if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
																	    {
							if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }

																		     treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes.Add(sDirectoryName);
																		     treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].ImageIndex = 0; 

						                           index6 = 0;
						                           try 
						                           {
						 													 foreach (string directName6 in Directory.GetDirectories(directName5))
						 													 {
															   			 sDirectoryName = "";
															   			 sDirectoryName = Path.GetFileName(directName6);
															   			 if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
															   			 {
															    			dirInfo = new DirectoryInfo(@directName6);
															    			fileAttributes = dirInfo.Attributes;
															    			if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
															    			{
							if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }

																		     			treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes.Add(sDirectoryName);
																		     			treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].ImageIndex = 0; 

						                                 index7 = 0;
						                                 try 
						                                 {
						 																 foreach (string directName7 in Directory.GetDirectories(directName6))
						 																 {
															   										 sDirectoryName = "";
															   										 sDirectoryName = Path.GetFileName(directName7);
															   										 if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
															   										 {
															    										dirInfo = new DirectoryInfo(@directName7);
															    										fileAttributes = dirInfo.Attributes;
															    										if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
															    										{
							if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }

																				    		 treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes.Add(sDirectoryName);
																				    		 treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].ImageIndex = 0; 

						                                     index8 = 0;
						                                     try 
						                                     {
						 																		 foreach (string directName8 in Directory.GetDirectories(directName7))
						 																		 {
															   												     sDirectoryName = "";
															   												     sDirectoryName = Path.GetFileName(directName8);
															   												     if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
															   												     {
															    												    dirInfo = new DirectoryInfo(@directName8);
															    												    fileAttributes = dirInfo.Attributes;
															    												    if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
															    												    {
							if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }

																				    						   treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7].Nodes.Add(sDirectoryName);
																				    						   treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7].ImageIndex = 0; 

						                                             index9 = 0;
						                                             try 
						                                             {
						 																						 foreach (string directName9 in Directory.GetDirectories(directName8))
						 																						 {
															   												     				   sDirectoryName = "";
															   												     				   sDirectoryName = Path.GetFileName(directName9);
															   												     				   if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
															   												     				   {
															    												    					  dirInfo = new DirectoryInfo(@directName9);
															    												    					  fileAttributes = dirInfo.Attributes;
															    												    					  if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
															    												    					  {
							if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }

																				    						   						   treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7].Nodes[index8].Nodes.Add(sDirectoryName);
																				    						   						   treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7].Nodes[index8].ImageIndex = 0; 

						                                                   index10 = 0;
						                                                   try 
						                                                   {
						 																									     foreach (string directName10 in Directory.GetDirectories(directName9))
						 																									     {
															   												     				          sDirectoryName = "";
															   												     				          sDirectoryName = Path.GetFileName(directName10);
															   												     				          if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
															   												     				          {
															    												    					         dirInfo = new DirectoryInfo(@directName10);
															    												    					         fileAttributes = dirInfo.Attributes;
															    												    					         if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
															    												    					         {
							if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }

																				    						   						   					      treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7].Nodes[index8].Nodes[index9].Nodes.Add(sDirectoryName);
																				    						   						   					      treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7].Nodes[index8].Nodes[index9].ImageIndex = 0; 


						                                                         index11 = 0;
						                                                         try 
						                                                         {
						 																											   foreach (string directName11 in Directory.GetDirectories(directName10))
						 																											   {
															   												     				     	        sDirectoryName = "";
															   												     				     	        sDirectoryName = Path.GetFileName(directName11);
															   												     				     	        if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
															   												     				     	        {
															    												    					      	       dirInfo = new DirectoryInfo(@directName11);
															    												    					      	       fileAttributes = dirInfo.Attributes;
															    												    					      	       if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
															    												    					      	       {
							if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }


															    									   		       		       							       treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes.Add(sDirectoryName);
															    									   		       		       							       treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].ImageIndex = 0; 

						                                                                 try 
						                                                                 {
						 																													     // Twelfth and deepest level: its folders are added
						 																													     // as nodes, but their subfolders are not read.
						 																													     foreach (string directName12 in Directory.GetDirectories(directName11))
						 																													     {
															   												     				     	        sDirectoryName = "";
															   												     				     	        sDirectoryName = Path.GetFileName(directName12);
															   												     				     	        if ( sDirectoryName != ".dfconf" && sDirectoryName != ".DFThumbnail" && sDirectoryName != ".DFCSVFolder" )
															   												     				     	        {
															    												    					      	       dirInfo = new DirectoryInfo(@directName12);
															    												    					      	       fileAttributes = dirInfo.Attributes;
															    												    					      	       if ((fileAttributes & FileAttributes.ReparsePoint) == 0)
															    												    					      	       {
							if ( progressBar.Value < 100 ){ progressBar.Value = (progressBar.Value + 1); } else { progressBar.Value = 0; }


															    									   		       		       										       treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].Nodes.Add(sDirectoryName);
															    									   		       		       										       treeViewCabinetBinder.Nodes[index0].Nodes[index1].Nodes[index2].Nodes[index3].Nodes[index4].Nodes[index5].Nodes[index6].Nodes[index7].Nodes[index8].Nodes[index9].Nodes[index10].Nodes[index11].ImageIndex = 0; 
							    				    							     	   		       		       								           }
							    				    							     	   		       		       						           	     }
							    				    							     	   		       		       			          }
							    				    							     	   		       		       	             }
						                                                                 catch (System.Exception ){ }
						                                                                 index11++;
							    				    							     	   		       	                }
							    				    							     	   		       	           }
							    				    							     	   		             }
						                                                         }
						                                                         catch (System.Exception ){ }
						                                                         index10++;
							    				    							     	   		        }
							    				    							     	   		   }
							    				    							     	   	         }
						                                                   }
						                                                   catch (System.Exception ){ }
						                                                   index9++;
							    				    							     	   		      }
							    				    							     	   		 }
							    				    							     	   	 }
						                                             }
						                                             catch (System.Exception ){ }
						                                             index8++;
							    				    							     	   }
							    				    							     	 }
							    				    							   }
						                                     }
						                                     catch (System.Exception ){ }
						                                     index7++;
							    				    							 }
							    				    						}
							    				    					}
						                                 }
						                                 catch (System.Exception ){ }
						                                 index6++;
							    				    				}
							    				    		}
							    				    	}
						                           }
						                           catch (System.Exception ){ }
						                           index5++;
							    				    }
							  		   }
							  		  }
						                     }
						                     catch (System.Exception ){ }
						                     index4++;
							  		}
							    }
						 }
						               }
						               catch (System.Exception ){ }
						               index3++;
						    }
						   }
						 }
						       }
						       catch (System.Exception ){ }
						       index2++;
							    }
							   }
							 }
				     }
				     catch (System.Exception ){ }

				     // Runs once per first-level folder: after its whole subtree is built, pending
				     // UI events run, which is where sSearchStop can be set to "STOP". A stop
				     // therefore takes effect only between first-level folders.
				     index1++;
				     System.Windows.Forms.Application.DoEvents();
				     Thread.Sleep(1);

		            if ( sSearchStop == "STOP" ) { break; }  // この箇所に入らないと動かない
				    }
				   }
			 }
			}
		   catch (System.Exception ){ }
      index0++;
		 }

		// Closes the notice also when no first-level folder was processed, for example when the
		// top folder has no subfolders or is excluded. The progress bar is then cleared.
		try { formMessage.Close(); } catch { }
		progressBar.Value = 0;

		}




		public void DF_SqueezeSearch()
		{
		}






		/// <summary>
		/// Sets both scroll positions of the right-hand panel. ScrollProperties.Value throws
		/// ArgumentOutOfRangeException for a value outside that scroll bar's Minimum..Maximum
		/// range, so callers must pass positions within the current range.
		/// </summary>
		public void DF_ScrollBar_Reset(int valueV, int valueH)
		{
			splitContainer.Panel2.VerticalScroll.Value = valueV;
			splitContainer.Panel2.HorizontalScroll.Value = valueH;
		}

		/// <summary>
		/// Page-print handler that forwards the event to dataFile together with the fields
		/// DF_Print_ImageFullSize fills: file name, orientation, scale factors, paper size and the
		/// WITH/WITHOUT flag. Those fields must be set before printing starts.
		/// </summary>
		private void DF_Print_ImageFull(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
	  dataFile.DF_Print_ImageFull(e, sPrintImageFullSizeNameFull, bPrintOrientation, 
	  							 			 						  dPageSizeFactorW, dPageSizeFactorH, 
	  							 			 						  iPageSizeActualW, iPageSizeActualH,
	  							 			 						  sFileNameWITH);
		}

		/// <summary>
		/// "ENLARGED" opens the size-adjust form for an existing file and keeps the page settings
		/// it returns. Any other operation prints: "WITH" sets the file-name flag to "WITH", and
		/// every other value sets "WITHOUT". If the file does not exist, nothing happens apart from
		/// storing the name.
		/// </summary>
		public void DF_Print_ImageFullSize(string imageNameFull, string operation)
		{
			sPrintImageFullSizeNameFull  = "";

      sPrintImageFullSizeNameFull = imageNameFull;

      if ( operation == "ENLARGED" )
      {
	      if ( File.Exists( imageNameFull ) )
	      {
	         FormDF_Print_SizeAdjust formAdjust = new FormDF_Print_SizeAdjust(imageNameFull, psPageSetting);
	         // The dialog opens only when the size-adjust form reports sCancel as "NONE" right
	         // after it is built. Its page settings are copied back only in that case.
	         if( formAdjust.sCancel == "NONE" )
	         {
	         	 formAdjust.ShowDialog();
	         	 psPageSetting = formAdjust.psPageSetting;
	         }
	      }
      }
      else
      {
	      if ( File.Exists( imageNameFull ) )
	      {
	      	 if ( operation == "WITH" ) { sFileNameWITH = "WITH"; } else { sFileNameWITH = "WITHOUT"; } 

	         // The print dialog and the preview share one document, and both start from the stored
	         // page settings, so the page set in the dialog is the one the preview shows.
	         DFPrintDialog.Document              = DFPrintDocumentFull;
	         DFPrintDialog.Document.DefaultPageSettings = psPageSetting;
	         DFPrintPreviewDialog.Document              = DFPrintDocumentFull;
	         DFPrintPreviewDialog.Document.DefaultPageSettings = psPageSetting;
	         DialogResult result                        = DFPrintDialog.ShowDialog();

		     // These values are read right after the dialog closes, whether or not the user
		     // confirmed it.
		     bPrintOrientation     = DFPrintDocumentFull.DefaultPageSettings.Landscape ;
		     psPaperSize           = DFPrintDocumentFull.DefaultPageSettings.PaperSize ;
		 	   iPageSizeActualW      = psPaperSize.Width;
		 	   iPageSizeActualH      = psPaperSize.Height;
		 	   // Scale factors are the paper size divided by 850 and 1100. A paper 827 wide and
		 	   // 1169 high gives about 0.973 and 1.063. Floating-point division keeps the
		 	   // fractions.
		 	   dPageSizeFactorW      = (double)( psPaperSize.Width  / 850.0 );
		 	   dPageSizeFactorH      = (double)( psPaperSize.Height / 1100.0 );

	         if (result == DialogResult.OK)
	         {
	         	try
	         	{
		        // The page settings chosen in the dialog are kept for the next print or size
		        // adjustment.
		        psPageSetting = DFPrintDialog.Document.DefaultPageSettings;

		        // The preview window's client area is set to the paper width and height values,
		        // and it is placed at iSQLitePositionKWM4 on both axes.
		        DFPrintPreviewDialog.ClientSize = new System.Drawing.Size(iPageSizeActualW, iPageSizeActualH);
		        DFPrintPreviewDialog.Location = new System.Drawing.Point( iSQLitePositionKWM4, iSQLitePositionKWM4 ); 
		        DFPrintPreviewDialog.PrintPreviewControl.BackColor  = Color.White;

		        DialogResult result1 = DFPrintPreviewDialog.ShowDialog();
		              // Printing happens only if the preview returns OK. Any error from the
		              // preview or from printing is swallowed by the empty catch below.
		              if( result1 == DialogResult.OK )
		              {
			         			DFPrintDialog.Document.Print();

			       			 	// ダイヤログを閉じる
		         				DFPrintPreviewDialog.Close();
		              }
	         	}
	         	catch{}
	         }
	      }
      }
	
		}      






		/// <summary>
		/// Collapses and re-expands the selected node, which must not be null, and then expands
		/// every descendant through DF_TreeView_ExpandChildNodes. Recursion stops only at leaf
		/// nodes, and level is passed along unchanged.
		/// </summary>
		private void DF_TreeView_ExpandNodeAll(int level)
		{
	    treeViewCabinetBinder.SelectedNode.Collapse();
	    treeViewCabinetBinder.SelectedNode.Expand();
		 
	    foreach (TreeNode nodes in treeViewCabinetBinder.SelectedNode.Nodes)
	    {
	        nodes.Expand();
	        DF_TreeView_ExpandChildNodes(nodes, level);
	    }
		}

		/// <summary>
		/// Depth-first recursion: each child is expanded before its own children are visited, and
		/// the call depth equals the depth of the subtree.
		/// </summary>
		public void DF_TreeView_ExpandChildNodes(TreeNode parentNode, int level)
		{
	    foreach (TreeNode nodes in parentNode.Nodes)
	    {
	        nodes.Expand();
	        DF_TreeView_ExpandChildNodes(nodes, level);
	    }
		}


		private void DF_CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// ツールチップの表示・非表示
			CheckBox checkBox = (CheckBox)sender;

			// Only checkBoxTTDisplay changes the tooltip flag. Any other check box sent to this
			// handler leaves it unchanged.
			if ( checkBox == checkBoxTTDisplay )
			{
				if ( checkBox.Checked )	
				{ 
				 sToolTipDisplay = "DISPLAY"; 
				}	
				else
				{ 
				 sToolTipDisplay = "NONE"; 
	    	}	
			}

		}




		/// <summary>
		/// Asks for a target folder and copies the file named by sSelectedImageNameFull into it
		/// through dataFile. The dialog starts at the folder stored under setting 115, if that
		/// value is not null or empty. The chosen path is written back to the same setting before
		/// the copy, so it is remembered even if the copy does not run.
		/// </summary>
		public void DF_SelectedFiles_Copy()
		{
			DFFolderBrowserDialog.Description          = "[ DF ] コピー先フォルダの選択";
			DFFolderBrowserDialog.ShowNewFolderButton  = true;

		 string sResultRegistry  = "";

		 ReadIni readIni = new ReadIni();
	   sResultRegistry    = readIni.ReadInitFile( 115 );


		 if ( null != sResultRegistry )
		 {
		 	if ( sResultRegistry.Length > 0 ) { DFFolderBrowserDialog.SelectedPath = sResultRegistry; }
		 }

      	DialogResult result   = DFFolderBrowserDialog.ShowDialog();

      	if ( DialogResult.OK == result )
      	{
      		string sTargetPath = DFFolderBrowserDialog.SelectedPath;

	    readIni.ReadInitFile( 115, "UPDATE", sTargetPath );

		// The copy runs only if the chosen folder exists at this point.
		if ( Directory.Exists(sTargetPath) )
		{
		   dataFile.DF_Copy_File(sSelectedImageNameFull, sTargetPath);
		}

      	}
		}


		/// <summary>
		/// Counts the boxes among the first iFileSelectedNum entries of pb whose Text is
		/// "Selected". Any exception, such as an index past the end of pb or a null box, ends the
		/// loop and returns the count reached so far.
		/// </summary>
		public int DF_PictureBox_SelectedNum()
		{
			int iCount = 0;

			try
			{
		    for ( int j1 = 0; j1 < iFileSelectedNum; j1++ )
		    {
		        if ( pb[j1].Text == "Selected" )	{ iCount = iCount + 1; }
		    }
			}
			catch {}

			return iCount; 
		}






		/// <summary>
		/// Writes tagText through dataFile for every selected box among the first
		/// iFileSelectedNumTM entries of pb. Each box position goes through iImageListIndexTM into
		/// sImageListAllTM, and the thumbnail name is converted back to the original file name.
		/// Example: box 2 selected with iImageListIndexTM[2] = 5 tags the original of
		/// sImageListAllTM[5]. sSelectedImageNameFull is left holding the last file tagged, and
		/// errors are not caught here.
		/// </summary>
		public void DF_Tag_AddNewTag_ToMutipleImages(string tagText)
		{

		    for ( int j1 = 0; j1 < iFileSelectedNumTM; j1++ )
		    {
		        if ( pb[j1].Text == "Selected" )	
		        { 
		        	sSelectedImageNameFull = "";
		        	sSelectedImageNameFull = dataFile.DF_Convert_FileName( sImageListAllTM[iImageListIndexTM[j1]], "THUMBNAIL-ORIGINAL" );
				  dataFile.DF_TAG_ReadWriteSQLiteFile(sSelectedImageNameFull, "WRITE", tagText); 
		        }
		    }

		}


		/// <summary>
		/// "RESET" clears the selection flag and border on the first iFileSelectedNumTM boxes, and
		/// "SELECTED" sets them. Any other operation changes nothing. Only Text and BorderStyle
		/// change, so the padding and background colour set by the click handler stay as they were.
		/// </summary>
		public void DF_Reset_SelectedStatus(string operation)
		{

		    for ( int j1 = 0; j1 < iFileSelectedNumTM; j1++ )
		    {
		    	if ( operation == "RESET" )
		    	{
		    		pb[j1].Text = "";
		    		pb[j1].BorderStyle = BorderStyle.None; 
		    	}
		    	else if ( operation == "SELECTED" )
		    	{
		    		pb[j1].Text = "Selected";
		    		pb[j1].BorderStyle = BorderStyle.Fixed3D; 
		    	}
		    }

		}


		}
		}
