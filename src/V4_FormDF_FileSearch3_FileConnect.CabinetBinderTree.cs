/*
 * Builds the cabinet and binder tree of this form and fills its list view with the file records of
 * the chosen cabinet or binder. Create_TreeViewCabinetBinder turns cabinet ini data into rows of
 * fArray, and Display_TreeViewCabinetBinder turns those rows, plus each binder's sub-folders, into
 * tree nodes. A node click records the selection in fields such as sCabinetBinderSelection,
 * sTopFolderFull and sBinderURL, then Display_FileList reads the database records into the
 * parallel sDB* arrays and adds one list row per record. sDisplayOrder, set from the order combo
 * box, must be set before a read, because the read query sorts by it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Data.SQLite;
using System.Windows.Forms;
// out look
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Collections.Generic;


namespace DF_FileSearch
{
   public partial class V4_FormDF_FileSearch3_FileConnect : System.Windows.Forms.Form
   {
      /// <summary>
      /// Turns the order chosen in the combo box into an ORDER BY clause kept in sDisplayOrder,
      /// then rebuilds the list for the current binder or cabinet so the new order takes effect.
      /// </summary>
      private void comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
      {
      	ComboBox obj = (ComboBox)sender;
      	string sDisplayOrderSelection = obj.Text.Trim();
      	    
      	// The placeholder heading and the blank separator entries are not orders, so picking them
      	// leaves sDisplayOrder and the list as they are.
      	if(sDisplayOrderSelection == "表示順序" || sDisplayOrderSelection.Trim().Length == 0)
      	{
      	}
      	else
      	{
      	// Every order ends with FileName, so rows that tie on colour or date still come out in a
      	// fixed order; any label that matches no case falls back to file name ascending.
      	if(sDisplayOrderSelection == "ファイル名順（昇順）")
      	{
      	   sDisplayOrder = "FileName ASC";
      	}
      	else if(sDisplayOrderSelection == "カラー順（昇順）")
      	{
      	   sDisplayOrder = "Color ASC, FileName ASC";
      	}
      	else if(sDisplayOrderSelection == "カラー順（降順）")
      	{
      	   sDisplayOrder = "Color DESC, FileName DESC";
      	}
      	else if(sDisplayOrderSelection == "整理日順（昇順）")
      	{
      	   sDisplayOrder = "MigrationDate ASC, MigrationTime ASC, FileName ASC";
      	}
      	else if(sDisplayOrderSelection == "整理日順（降順）")
      	{
      	   sDisplayOrder = "MigrationDate DESC, MigrationTime DESC, FileName DESC";
      	}
      	else if(sDisplayOrderSelection == "撮影日順（昇順）")
      	{
      	   sDisplayOrder = "PictureTakenDate ASC, FileName ASC";
      	}
      	else if(sDisplayOrderSelection == "撮影日順（降順）")
      	{
      	   sDisplayOrder = "PictureTakenDate DESC, FileName DESC";
      	}
      	else if(sDisplayOrderSelection == "ファイル名順（降順）")
      	{
      	   sDisplayOrder = "FileName DESC";
      	}
      	else 
      	{
      	   sDisplayOrder = "FileName ASC";
      	}
      	bInitialDisplay = true;
        // A cabinet listing is keyed by cabinet name, not by a folder, so the name stands in
        // sTopFolderFull and passes the length check below.
        if(sCabinetBinderSelection == "Cabinet")
        {
           sTopFolderFull = sCabinetNameCurrent;
        }
      	if(sTopFolderFull.Length > 0)
      	{
	      	// For the picture-date orders the previous clause is put back and no reload happens,
	      	// so choosing one of them here leaves the list in its last order.
	      	if(sDisplayOrderSelection == "撮影日順（昇順）" || sDisplayOrderSelection == "撮影日順（降順）")
      		{
      		   sDisplayOrder = sDisplayOrderPrevious;
      		}
      		else
      		{
      		   // Columns and items are cleared because the header and search methods below add
      		   // their columns again; without this each reload would add a second set of columns.
      		   bListViewCreateInitial = true;
	      	   listView.Columns.Clear();
		  	   listView.Items.Clear();
		  	   listView.Focus();
               // Keeping the clause in use lets a later picture-date choice fall back to it.
               sDisplayOrderPrevious = sDisplayOrder;
               if(sCabinetBinderSelection == "Binder")
               {
		         DF_ListView_DisplayBinderHeader(sBinderURL);
                 DF_Start_SearchOperationSQLiteAll(sTopFolderFull);
               }
               else if(sCabinetBinderSelection == "Cabinet")
               {
                 DF_ListView_DisplayCabinetHeader(sCabinetNameCurrent);
               //=================================================================================
               // Decompose Cabinet 
               //=================================================================================
                 DF_Start_SearchOperationSQLiteAllCabinet(sCabinetNameCurrent);
               }
               else
               {
		         DF_ListView_DisplayBinderHeader(sBinderURL);
                 DF_Start_SearchOperationSQLiteAll(sTopFolderFull);
               }
      		}
	     }
      	}
	   // Focus goes back to the tree, so the user can carry on moving through cabinets and
	   // binders.
	   treeViewCabinetBinder.Focus();
    }

    /// <summary>
    /// Refills the order combo box; the empty strings act as separators that the change handler
    /// ignores. With "Image" it holds 13 entries, otherwise 10, and only then are the picture-date
    /// orders offered.
    /// </summary>
    public void createComboBox_DisplayOrder(string operation)
    {
       comboBoxDisplayOrder.Items.Clear();
      	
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
        if(operation == "Image")
        {
      	  comboBoxDisplayOrder.Items.Add("");
      	  comboBoxDisplayOrder.Items.Add("撮影日順（昇順）");
      	  comboBoxDisplayOrder.Items.Add("撮影日順（降順）");
        }
      	
      	// Index 0 is the placeholder heading, which the change handler skips, so resetting the box
      	// does not change the order or reload the list.
      	comboBoxDisplayOrder.SelectedIndex = 0;
      	listView.Focus();

    }

    private void Display_Binder(string binderURL)
    {
    }
    
    public void Display_BinderColor(string color)
    {
      string sColor = color;

      string sDFProgramFolder = Application.StartupPath;
      string pictureBinder;

      // Picks the binder picture under the program's Resources folder by colour key; any key not
      // listed, including an empty one, falls to the None picture.
      switch (sColor)
      {
        case "ColorRed":
          pictureBinder = sDFProgramFolder + "\\Resources\\Binder-23-Red.jpg";
          break;

        case "ColorPink":
          pictureBinder = sDFProgramFolder + "\\Resources\\Binder-23-Pink.jpg";
          break;

        case "ColorBlue":
          pictureBinder = sDFProgramFolder + "\\Resources\\Binder-23-Blue.jpg";
          break;

        case "ColorGreen":
          pictureBinder = sDFProgramFolder + "\\Resources\\Binder-23-Green.jpg";
          break;

        case "ColorPurple":
          pictureBinder = sDFProgramFolder + "\\Resources\\Binder-23-Purple.jpg";
          break;

        default:
          pictureBinder = sDFProgramFolder + "\\Resources\\Binder-23-None.jpg";
          break;
      }
    }

    /// <summary>
    /// Sets up the eight list columns, resets the per-search state, reads the binder's records and
    /// adds one list row per record. Any exception thrown on the way ends the method without a
    /// message, and rows already added stay in the list.
    /// </summary>
    public void DF_Start_SearchOperationSQLiteAll(string folderName)
    {
      try
      {

      sTopFolderSelected = folderName;
      // Set Header
      sTopFolderFull = folderName;
      //
      ColumnHeader ch0 = new ColumnHeader();
      ch0.TextAlign = HorizontalAlignment.Left;
      ch0.Width = 30; // Image

      ColumnHeader ch1 = new ColumnHeader();
      ch1.TextAlign = HorizontalAlignment.Left;
      ch1.Width = 400;  // Name

      ColumnHeader ch3 = new ColumnHeader();
      ch3.TextAlign = HorizontalAlignment.Right;
      ch3.Width = 120;  // Size

      ColumnHeader ch4 = new ColumnHeader();
      ch4.TextAlign = HorizontalAlignment.Left;
      ch4.Width = 170;

      ColumnHeader ch5 = new ColumnHeader();
      ch5.TextAlign = HorizontalAlignment.Left;
      ch5.Width = 170;  // Modified
      //=============================================================================
      ColumnHeader chBlank1 = new ColumnHeader();
      chBlank1.TextAlign = HorizontalAlignment.Left;
      chBlank1.Width = 1;

      ColumnHeader chBlank2 = new ColumnHeader();
      chBlank2.TextAlign = HorizontalAlignment.Left;
      chBlank2.Width = 1;

      ColumnHeader chBlank3 = new ColumnHeader();
      chBlank3.TextAlign = HorizontalAlignment.Left;
      chBlank3.Width = 1;

      ch0.Text = "";
      ch1.Text = "ファイル名";
      ch3.Text = "サイズ";
      ch4.Text = "バインダー整理日時";
      ch5.Text = "更新日時";
      chBlank1.Text = "";

      listView.Columns.Add(ch0); // Image
      listView.Columns.Add(ch1); // Name
      listView.Columns.Add(ch3); // Size
      listView.Columns.Add(ch4);
      listView.Columns.Add(ch5); // Modified
      listView.Columns.Add(chBlank1); 
      listView.Columns.Add(chBlank2); 
      listView.Columns.Add(chBlank3); 

      // Marks the columns as built; the order handler sets this flag back to true just before it
      // clears the columns.
      bListViewCreateInitial = false;
      // Reset listArray
      alBaseEntry.Clear();
      iTotalBaseEntry = 0;

      // Removing each handler before adding it keeps exactly one of each attached however often
      // this method runs; removing a handler that is not attached does nothing.
      listView.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.DF_ListView2_MouseMove);
      listView.MouseLeave -= new System.EventHandler(this.DF_ListView2_MouseLeave);
      listView.MouseEnter -= new System.EventHandler(this.DF_ListView2_MouseEnter);
      listView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DF_ListView2_MouseMove);
      listView.MouseLeave += new System.EventHandler(this.DF_ListView2_MouseLeave);
      listView.MouseEnter += new System.EventHandler(this.DF_ListView2_MouseEnter);

      lvTp.BackColor = Color.White;
      lvTp.ForeColor = Color.Green;

        if(sCabinetBinderSelection == "Cabinet")
        {
           sTopFolderFull = sCabinetNameCurrent;
        }
      if(sTopFolderFull.Length > 0)
      {
         progressBar.Minimum = 0;
         progressBar.Maximum = 100;
         progressBar.Value = 1;
         // In MIGRATION mode only the headers are shown and no records are read.
         if(sOperation != "MIGRATION")
         {
           // The count returned is the number of records loaded into the sDB* arrays, and rows are
           // added in array order, which is the order the read used.
           int iFileCount = Read_DBEntriesBinder(sTopFolderFull);

      	   sFolderNamePrevious = "";

      	   for (int i = 0; i < iFileCount; i++)
      	   {
      	         int iIconIndex = sysIcons.GetIconIndex(sDBFileNameFull[i]);
      		  // A binder listing passes the shared sBinderURL for every row, while a cabinet
      		  // listing passes each record's own sDBBinderURL, since one cabinet spans several
      		  // binders; in any other mode no rows are added.
      		  if(sCabinetBinderSelection == "Binder")
      		  {
                 DF_ListView_DisplayFileList(sDBFileNameFull[i],
			                                 sDBColor[i],
			        					     sDBFileSize[i],
			                                 sDBMigrationDateTime[i],
			                                 sDBUpdateDateTime[i],
			        					     sBinderURL,
			                                 iIconIndex);
      		  }
      		  else if(sCabinetBinderSelection == "Cabinet")
      		  {
                 DF_ListView_DisplayFileList(sDBFileNameFull[i],
			                                 sDBColor[i],
			        					     sDBFileSize[i],
			                                 sDBMigrationDateTime[i],
			                                 sDBUpdateDateTime[i],
			        					     sDBBinderURL[i],
			                                 iIconIndex);
      		  }

      	   }
      	 }
      }
      }
      catch(Exception)
      {
      }

    }
    //=======================================================================================================================
    private void Read_DBEntries(string folderName)
    {
      // The database file is found from the folder name, and its record count sizes every array
      // below.
      string dbFullName = dataFile.DF_SQLDataFile_GetName("", folderName);

      int iNumFile = dataFile.DF_SQLDataFile_CountRecord(folderName);

      try
      {
      // The arrays are allocated anew on each call, and index i in all of them belongs to the same
      // record, so they must be indexed together.
      sDBFileNameAlone = new string[iNumFile];
      sDBFileNameFull = new string[iNumFile];
      sDBColor = new string[iNumFile];

      sDBKWS1 = new string[iNumFile];
      sDBKWS2 = new string[iNumFile];
      sDBKWS3 = new string[iNumFile];
      sDBKWS4 = new string[iNumFile];
      sDBKWS5 = new string[iNumFile];
      sDBKWS6 = new string[iNumFile];
      sDBKWM1 = new string[iNumFile];
      sDBKWM2 = new string[iNumFile];
      sDBKWM3 = new string[iNumFile];
      sDBKWM4 = new string[iNumFile];
      sDBKWM5 = new string[iNumFile];
      sDBKWM6 = new string[iNumFile];
      sDBKeyInput = new string[iNumFile];
      sDBUserName = new string[iNumFile];
      sDBPCName = new string[iNumFile];
      sDBPictureDate = new string[iNumFile];
      sDBPictureTime = new string[iNumFile];
      sDBCameraMaker = new string[iNumFile];
      sDBCameraType = new string[iNumFile];
      sDBTag = new string[iNumFile];
      sDBExplanation = new string[iNumFile];
      sDBMigrationDateTime = new string[iNumFile];
      sDBCreationDateTime = new string[iNumFile];

      sDBKWText = new string[iNumFile];
      sDBFileSize = new string[iNumFile];
      sDBFileCreated = new string[iNumFile];

      lDBMigrationDate = new long[iNumFile];
      lDBFileCreated = new long[iNumFile];
      lDBFileModified = new long[iNumFile];
      lDBPictureDate = new long[iNumFile];
      }
      catch(Exception)
      {
      }
      //
         string connectionString = string.Format(@"Data Source={0}", dbFullName);
         // i counts only the records read completely, and becomes iFileNumAll at the end.
         int i = 0;
         try
         {
         using (SQLiteConnection conn = new SQLiteConnection(connectionString))
         {
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
               try
               {
                  conn.Open();

                  // sDisplayOrder is appended into the query text, so it must hold a valid ORDER
                  // BY list of FileInfo columns, as the order combo handler sets it.
                  cmd.CommandText = "Select * from FileInfo ORDER BY " + sDisplayOrder + " ";

                  SQLiteDataReader rdr = cmd.ExecuteReader();


                     while (rdr.Read())
                     {
                        try
                        {
                           // Column 2 holds the bare file name; the full name is built by joining
                           // it to the current top folder with a backslash.
                           sDBFileNameAlone[i] = rdr.GetValue(2).ToString();
                           sDBFileNameFull[i] = sTopFolderFull + "\\" + rdr.GetValue(2).ToString();

                           sDBColor[i] = rdr.GetValue(8).ToString();
                           sDBColor[i] = rdr.GetValue(8).ToString();
                           
                           sDBKWS1[i] = rdr.GetValue(iSQLitePositionKWS1).ToString();
                           sDBKWS2[i] = rdr.GetValue(iSQLitePositionKWS2).ToString();
                           sDBKWS3[i] = rdr.GetValue(iSQLitePositionKWS3).ToString();
                           sDBKWS4[i] = rdr.GetValue(iSQLitePositionKWS4).ToString();
                           sDBKWS5[i] = rdr.GetValue(iSQLitePositionKWS5).ToString();
                           sDBKWS6[i] = rdr.GetValue(iSQLitePositionKWS6).ToString();
                           sDBKWM1[i] = rdr.GetValue(iSQLitePositionKWM1).ToString();
                           sDBKWM2[i] = rdr.GetValue(iSQLitePositionKWM2).ToString();
                           sDBKWM3[i] = rdr.GetValue(iSQLitePositionKWM3).ToString();
                           sDBKWM4[i] = rdr.GetValue(iSQLitePositionKWM4).ToString();
                           sDBKWM5[i] = rdr.GetValue(iSQLitePositionKWM5).ToString();
                           sDBKWM6[i] = rdr.GetValue(iSQLitePositionKWM6).ToString();
                           sDBKeyInput[i] = rdr.GetValue(iSQLitePositionKeyInput).ToString();
                        
                           sDBUserName[i] = rdr.GetValue(iSQLitePositionUserName).ToString();
                           sDBPCName[i] = rdr.GetValue(iSQLitePositionPCName).ToString();
                           sDBPictureDate[i] = rdr.GetValue(iSQLitePositionPictureDate).ToString();
                           sDBPictureTime[i] = rdr.GetValue(iSQLitePositionPictureTime).ToString();
                           sDBCameraMaker[i] = rdr.GetValue(iSQLitePositionCameraMaker).ToString();
                           sDBCameraType[i] = rdr.GetValue(iSQLitePositionCameraType).ToString();
                           sDBTag[i] = rdr.GetValue(iSQLitePositionTag).ToString();
                           sDBExplanation[i] = rdr.GetValue(iSQLitePositionExplanation).ToString();
                           sDBMigrationDateTime[i] = rdr.GetValue(iSQLitePositionMigrationDateTime).ToString();
                           sDBCreationDateTime[i] = rdr.GetValue(iSQLitePositionCreationDateTime).ToString();

                           // The keyword, tag, explanation, camera and table-name fields are
                           // joined with no separator, so "red" and "car" give "redcar".
                           sDBKWText[i] = rdr.GetValue(iSQLitePositionKWS1).ToString() +
                                          rdr.GetValue(iSQLitePositionKWS2).ToString() +
                                          rdr.GetValue(iSQLitePositionKWS3).ToString() +
                                          rdr.GetValue(iSQLitePositionKWS4).ToString() +
                                          rdr.GetValue(iSQLitePositionKWS5).ToString() +
                                          rdr.GetValue(iSQLitePositionKWS6).ToString() +
                                          rdr.GetValue(iSQLitePositionKeyInput).ToString() +
                                          rdr.GetValue(iSQLitePositionTag).ToString() +
                                          rdr.GetValue(iSQLitePositionExplanation).ToString() +
                                          rdr.GetValue(iSQLitePositionCameraMaker).ToString() +
                                          rdr.GetValue(iSQLitePositionCameraType).ToString() +
                                          rdr.GetValue(iSQLitePositionKWMTableName).ToString() +
                                          rdr.GetValue(iSQLitePositionKWM1).ToString() +
                                          rdr.GetValue(iSQLitePositionKWM2).ToString() +
                                          rdr.GetValue(iSQLitePositionKWM3).ToString() +
                                          rdr.GetValue(iSQLitePositionKWM4).ToString() +
                                          rdr.GetValue(iSQLitePositionKWM5).ToString() +
                                          rdr.GetValue(iSQLitePositionKWM6).ToString();

                           // An empty picture date is stored as 0; any text that is not a whole
                           // number makes Convert.ToInt64 throw, and the row is skipped.
                           string sPictureDate = rdr.GetValue(iSQLitePositionPictureDate).ToString().Trim();
                           if(sPictureDate.Length > 0)
                           {
                              lDBPictureDate[i] = (Convert.ToInt64(sPictureDate));
					       }
                           else
                           {
                              lDBPictureDate[i] = 0;
					       }

                           // The unboxing casts need the stored values to be 64-bit integers; any
                           // other stored type throws InvalidCastException, and the row is
                           // skipped.
                           lDBMigrationDate[i] = (long)rdr.GetValue(68);
                           lDBFileCreated[i] = (long)rdr.GetValue(iSQLitePositionCreationDate);

                           //===============================================================
                           string binderURL = dataFile.DF_Convert_BinderURL_ToLocal(sTopFolderFull);
		                   string fileNameFull = binderURL + "\\" + rdr.GetValue(2).ToString();
		                   FileInfo fileList = new FileInfo(fileNameFull);
                           sDBFileSize[i] = dataFile.DF_ConvertToByte(fileList.Length);

                           // i moves on only after a whole row has been read, so a failed row's
                           // slot is reused by the next row. With 5 records where the third file
                           // is missing, iFileNumAll ends as 4, with records 1, 2, 4 and 5 in
                           // slots 0 to 3.
                           i++;
                      }
				      catch
				      {
				      }
                     }
                  // Set only when the reader loop ends without an exception; if opening or
                  // querying fails, it keeps its earlier value.
                  iFileNumAll = i;
               }
               catch
               {
               }

            }
         }
         }
         catch
         {
         }

    }
    //=======================================================================================================================
    public void DF_ListView_DisplayFileList(string fName, string color, string size, string migrationDateTime)
    {
       // The item text is the bare file name, and bTop is its directory, used as the last
       // sub-item.
       ListViewItem lvi = new ListViewItem(Path.GetFileName(fName),0);
       string bTop = Path.GetDirectoryName(fName);
       // The file and colour images of DFImageList sit in the list view's lists from
       // iImageListBase on.
       lvi.ImageIndex = iImageListBase + 1;
       // replace with target Icon
       if (color != "" && color != "0")
       {
           // Each colour key moves the image to a fixed offset from iImageListBase, for example
           // "DFColor3" gives iImageListBase + 5. An empty key, "0" or an unknown key keeps the
           // plain file image at iImageListBase + 1.
           if (color == "DFColor1")
              lvi.ImageIndex = iImageListBase + 3;
           else if (color == "DFColor2")
              lvi.ImageIndex = iImageListBase + 4;
           else if (color == "DFColor3")
              lvi.ImageIndex = iImageListBase + 5;
           else if (color == "DFColor4")
              lvi.ImageIndex = iImageListBase + 6;
           else if (color == "DFColor5")
              lvi.ImageIndex = iImageListBase + 7;
       }

       try
       {
          // Sub-item order is size, migration date and time, two blanks, then the directory, so
          // under the headers built in this file the directory lands in the 1-pixel sixth column.
          lvi.SubItems.Add(size);
          lvi.SubItems.Add(migrationDateTime);
          lvi.SubItems.Add("");
          lvi.SubItems.Add("");
          lvi.SubItems.Add(bTop);
       }
       catch
       {
          // The fallback keeps the same number of sub-items, so the directory still ends up in the
          // same column.
          lvi.SubItems.Add("");
          lvi.SubItems.Add("");
          lvi.SubItems.Add("");
          lvi.SubItems.Add("");
          lvi.SubItems.Add(bTop);
       }
       lvi.ForeColor = Color.DarkGreen;

       listView.Items.Add(lvi);
    }


    //=================================================================================
    // COLOR SEARCH 
    //=================================================================================
    private void Check_ColorValues(string searchColorInputRaw)
    {
       //   **********  Setup listView Header **********
      bool bNG = true;
      // The count returned gives how many entries of sSearchColorInput are compared with each
      // record's colour below.
      int iColorNum = DFReadSearchWordColorLine("COLOR", searchColorInputRaw);

       ColumnHeader ch0 = new ColumnHeader();
       ch0.TextAlign = HorizontalAlignment.Left;
       ch0.Width = 30; // Image

       ColumnHeader ch1 = new ColumnHeader();
       ch1.TextAlign = HorizontalAlignment.Left;
       ch1.Width = 400;  // Name

       ColumnHeader ch3 = new ColumnHeader();
       ch3.TextAlign = HorizontalAlignment.Right;
       ch3.Width = 120;  // Size

       ColumnHeader ch4 = new ColumnHeader();
       ch4.TextAlign = HorizontalAlignment.Left;
       ch4.Width = 170;

       ColumnHeader ch5 = new ColumnHeader();
       ch5.TextAlign = HorizontalAlignment.Left;
       ch5.Width = 170;  // Modified
     //=============================================================================
       ColumnHeader chBlank1 = new ColumnHeader();
       chBlank1.TextAlign = HorizontalAlignment.Left;
       chBlank1.Width = 1;

       ColumnHeader chBlank2 = new ColumnHeader();
       chBlank2.TextAlign = HorizontalAlignment.Left;
       chBlank2.Width = 1;

       ch0.Text = "";
       ch1.Text = "ファイル名";
       ch3.Text = "サイズ";
       ch4.Text = "バインダー整理日時";
       ch5.Text = "更新日時";
       chBlank1.Text = "";

       listView.Columns.Add(ch0); // Image
       listView.Columns.Add(ch1); // Name
       listView.Columns.Add(ch3); // Size
       listView.Columns.Add(ch4);
       listView.Columns.Add(ch5); // Modified
       listView.Columns.Add(chBlank1); 
       listView.Columns.Add(chBlank2); 

       // Columns are now in place, matching the flag set by the full listing.
       bListViewCreateInitial = false;
       
	   //===================================================================
       listView.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.DF_ListView2_MouseMove);
       listView.MouseLeave -= new System.EventHandler(this.DF_ListView2_MouseLeave);
       listView.MouseEnter -= new System.EventHandler(this.DF_ListView2_MouseEnter);
       listView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DF_ListView2_MouseMove);
       listView.MouseLeave += new System.EventHandler(this.DF_ListView2_MouseLeave);
       listView.MouseEnter += new System.EventHandler(this.DF_ListView2_MouseEnter);

       lvTp.BackColor = Color.White;

       // iFileNumColor is reset here, and this method does not change it further.
       iFileNumColor = 0;

	  	sFolderNamePrevious = "";
        // A binder listing gets one binder header above its rows; cabinet listings get sub-headers
        // from "$$Binder$$" records instead.
        if(sCabinetBinderSelection == "Binder")
        {
      		DF_ListView_DisplayBinderHeader(sBinderURL);
        }

	    // Works over the records already loaded into the sDB* arrays, so a read must have filled
	    // them and iFileNumAll first.
	    for (int i = 0; i < iFileNumAll; i++)
	    {
          // The test reads the sSearchColorInputRaw field, not the parameter; when that field is
          // empty, bNG stays true from its start and every record is shown.
          if(sSearchColorInputRaw.Length > 0)
          {
               // A "$$Binder$$" record marks the start of a binder's records, and it always passes
               // the filter so its sub-header shows.
               if(sDBFileNameFull[i] == "$$Binder$$")
               {
                  bNG = true;
               }
      	       else
      	       {
                 // A record passes as soon as its colour equals any entry. With entries "DFColor1"
                 // and "DFColor3", a "DFColor3" record fails at k = 0 and passes at k = 1, while
                 // "DFColor2" fails both and is hidden.
                 for (int k = 0; k < (iColorNum); k++)
                 {
                    if (sDBColor[i] == sSearchColorInput[k])
                    {
                       bNG = true;
                       break;
                    }
                    else
                    {
                       bNG = false;
                    }
                }
             }

          }
          if (bNG)
          {
      	    // Marker records draw a sub-header from that binder's URL and name, and all others
      	    // become file rows.
      	    if(sDBFileNameFull[i] == "$$Binder$$")
      	    {
                 DF_ListView_DisplayBinderSubHeader(sDBBinderURL[i],sDBFileNameAlone[i]);
      	    }
      	    else
      	    {
                 int iIconIndex2 = sysIcons.GetIconIndex(sDBFileNameFull[i]);
              	 // As in the full listing, binder mode uses the shared binder URL and cabinet mode
              	 // uses each record's own; other modes add no row.
              	 if(sCabinetBinderSelection == "Binder")
              	 {
                   DF_ListView_DisplayFileList(sDBFileNameFull[i],sDBColor[i], sDBFileSize[i], sDBMigrationDateTime[i], sDBUpdateDateTime[i], sBinderURL);
                 }
              	 else if(sCabinetBinderSelection == "Cabinet")
              	 {
                   DF_ListView_DisplayFileList(sDBFileNameFull[i],sDBColor[i], sDBFileSize[i], sDBMigrationDateTime[i], sDBUpdateDateTime[i], sDBBinderURL[i]);
                 }
              }
           }
        }
    }

    /// <summary>
    /// Clears the list and lists every record of the current binder or cabinet, so colour and
    /// search filters no longer apply to it.
    /// </summary>
    private void Display_Files_FromAll()
    {
      sDisplayOption = "All";

      listView.Columns.Clear();
  	  listView.Items.Clear();

      if(sCabinetBinderSelection == "Binder")
      {
		DF_ListView_DisplayBinderHeader(sBinderURL);
        DF_Start_SearchOperationSQLiteAll(sTopFolderFull);
      }
      else if(sCabinetBinderSelection == "Cabinet")
      {
        DF_ListView_DisplayCabinetHeader(sCabinetNameCurrent);
        DF_Start_SearchOperationSQLiteAllCabinet(sCabinetNameCurrent);
      }
      else
      {
		DF_ListView_DisplayBinderHeader(sBinderURL);
        DF_Start_SearchOperationSQLiteAll(sTopFolderFull);
      }
    }
    //=================================================================================
    // CABINET / BINDER Select
    //=================================================================================
    private void Create_TreeViewCabinetBinder()
    {

        // Reset tree
		DF_Reset_TreeViewCabinetBinderArray();

        // Each fArray row holds level, parent name, node text and folder URL; row 0 is the root,
        // level 1 rows are cabinets and level 2 rows are binders.
        int iShowFolderCount = 0;
        // create top node
        fArray[iShowFolderCount, 0] = "0";
        fArray[iShowFolderCount, 1] = "キャビネットの一覧";
        fArray[iShowFolderCount, 2] = "";
        iShowFolderCount++;

        // Read Cabinet.ini and Create list views
        dataFile.Read_CabinetIniFile();
       // Read_CabinetIniFile must run first, since it sets iCabinetNumRead and sCabinetData used
       // below.
       int iCabinetNum = dataFile.iCabinetNumRead;

       string[,] cab = new string[iCabinetNum, 4];
       string[] cabinetNameList = new string[iCabinetNum];

       // Cabinet column 1 is its title and column 0 is the key used to read its binders. With two
       // cabinets of 3 and 1 binders, fArray ends with 1 + 2 + 4 = 7 rows.
       for (int i = 0; i < iCabinetNum; i++)
       {
           for (int j = 0; j < 4; j++)
           {
               cab[i, j] = dataFile.sCabinetData[i, j];
               cabinetNameList[i] = cab[i, 1]; // Title List
           }

        fArray[iShowFolderCount, 0] = "1";
        fArray[iShowFolderCount, 1] = "DocumentFusion";
        fArray[iShowFolderCount, 2] = cabinetNameList[i];
        iShowFolderCount++;

       //====================================================================
       // Creat the Binder List
       // Read Binder
        int iBinderNum = dataFile.Read_CabinetIniFile_BinderData(cab[i, 0]);

        string[,] bin = new string[iBinderNum, 5];
        string[] binderNameList = new string[iBinderNum];
        string[] binderUrlList = new string[iBinderNum];

        // Read Binder
        for (int j = 0; j < iBinderNum; j++)
        {
           for (int k = 0; k < 5; k++)
           {
               bin[j, k] = dataFile.sBinderData[j, k];
               binderNameList[j] = bin[j, 1]; // Title
               binderUrlList[j] = bin[j, 2]; // URL
           }
           // Binder rows follow their cabinet's row directly, and Display_TreeViewCabinetBinder
           // relies on that order to attach each one to the cabinet last seen.
           fArray[iShowFolderCount, 0] = "2";
           fArray[iShowFolderCount, 1] = cabinetNameList[i];
           fArray[iShowFolderCount, 2] = binderNameList[j];
           fArray[iShowFolderCount, 3] = binderUrlList[j];

            iShowFolderCount++;
        }
      }
      // The row count tells the display step how many fArray rows are valid.
      iTreeViewCabinetBinderNodeNum = iShowFolderCount;
      Display_TreeViewCabinetBinder("");
   }

    /// <summary>
    /// Rebuilds the tree from fArray, attaching each row under the latest node one level up, and
    /// adds each binder's sub-folders beneath it. Any exception stops the build and shows its
    /// message in labelMessage.
    /// </summary>
    private void Display_TreeViewCabinetBinder(string binderURL)
    {
       try
       {
             string binderName = Path.GetFileName(binderURL);
   	         treeViewCabinetBinder.BringToFront();
               // Clear all
             treeViewCabinetBinder.Nodes.Clear();
             treeViewCabinetBinder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DF_TreeView_MouseMove);
             treeViewCabinetBinder.MouseLeave += new System.EventHandler(this.DF_TreeView_MouseLeave);
            
             // With no rows the tree is left empty; row 0 is always taken as the root.
             if (iTreeViewCabinetBinderNodeNum >= 1)
             {

             treeViewCabinetBinder.Nodes.Clear();
             treeViewCabinetBinder.Visible = true;
             treeViewCabinetBinder.BringToFront();
                // It must have at Least 1 row.
              TreeNode root = new TreeNode(fArray[0, 1]);

              // NodeArray holds the latest node seen at each level, so tree depth, binder
              // sub-folders included, has to stay below 30.
              TreeNode[] NodeArray = new TreeNode[30];
              
              int iCheckNode = 0;
    
                NodeArray[iCheckNode] = (root);
                treeViewCabinetBinder.Nodes.Add(root);
                treeViewCabinetBinder.Nodes[0].ImageIndex = 11;
    
                iCheckNode ++;
                for (int i = 1; i < iTreeViewCabinetBinderNodeNum; i++)
                {
                  // The level in column 0 picks the parent: a level 2 binder goes under
                  // NodeArray[1], the cabinet added last.
                  int iLevel = Convert.ToInt32(fArray[i,0]);
                  TreeNode root2 = new TreeNode();
                  root2.Text = fArray[i,2];
                  if(fArray[i,3] != null)
                  { 
                     // The tag keeps the binder's folder URL for the click handler; cabinet rows
                     // have no URL, so they get an empty tag.
                     root2.Tag = fArray[i,3];
                  }
                  else
                  {
                   root2.Tag = "";
                  }

                  NodeArray[iLevel - 1].Nodes.Add(root2);

                  NodeArray[iLevel] = (root2);
                  if(iLevel == 1)
                  {
                    root2.ImageIndex = 9;
                  }
                  else
                  {
                    root2.ImageIndex = 10;
                    // Binder nodes take a rule description as their Name, looked up by the
                    // binder's URL.
                    root2.Name = dataFile.DF_RuleData_GetRuleDescription(fArray[i,3]);
                  }

                    // Child Search
                   if(root2.Tag.ToString().Trim().Length > 0)
                   {

                   string findFolderName = root2.Tag.ToString().Trim();

                   // Sub-folders are added only for binder folders that exist; for others the
                   // binder node stays a leaf.
                   if(Directory.Exists(findFolderName))
                   {
                     // dataFile's tree data, iIndex and iStep are reset before each scan, so
                     // CreateSubFolderStructure starts a fresh fArray for this folder.
                     dataFile.Reset_TreeViewData();

                     dataFile.iIndex = 0;
                     dataFile.iStep = 0;
                     dataFile.CreateSubFolderStructure(findFolderName);

                    int index = dataFile.iIndex;

                    int iCheckNode2 = 1;
                     // Row 0 of dataFile.fArray is skipped and the rest are added below the
                     // binder.
                     for (int j = iCheckNode2; j < index; j++)
                     {
  
                        int iLevel2 = Convert.ToInt32(dataFile.fArray[j,0]);
                        TreeNode root3 = new TreeNode(); 
                        root3.Text = dataFile.fArray[j,2];
                        root3.Tag = dataFile.fArray[j,3];
                        
                        // Sub-folder levels are shifted by two below the tree's levels: a level 0
                        // folder goes under NodeArray[1]... rather, a sub-folder of level 1 is
                        // attached to NodeArray[2], the binder, and is stored at NodeArray[3] as
                        // the parent of level 2 folders.
                        NodeArray[iLevel2 + 1].Nodes.Add(root3);
                        NodeArray[iLevel2 + 2] = root3;
                        root3.ImageIndex = 12;
                        
                        iCheckNode++;
                     }
                   }
                 }
                  iCheckNode++;
                }
                // Expands the root and each cabinet, so binders show at once while sub-folders
                // stay collapsed.
                treeViewCabinetBinder.Nodes[0].Expand();
                
                foreach (TreeNode node in treeViewCabinetBinder.Nodes[0].Nodes)
                {
                    node.Expand();
                }
              }

       }
       catch(Exception ex)
       {
          labelMessage.Text = ex.Message;
       }

    }

    /// <summary>
    /// Resizes the split container by the same amount the form has changed since the last
    /// activation. With a form of 800 and a container of 600 at activation, widening the form to
    /// 1000 makes the container 800.
    /// </summary>
    private void FormSize_Changed(object sender, EventArgs e)
    {
        Form fm = (Form)sender;
        iFormWidthCurrent = fm.Width;
        iFormHeightCurrent = fm.Height;

        splitContainer.Width = iFormWidthCurrent - iFormWidthInitial + iContainerWidthInitial;
        splitContainer.Height = iFormHeightCurrent - iFormHeightInitial + iContainerHeightInitial;
    }

    /// <summary>
    /// Stores the baseline sizes for FormSize_Changed; since this runs on every activation, each
    /// new baseline starts from the sizes at that moment.
    /// </summary>
    private void Form_Activated(object sender, EventArgs e)
    {
        Form fm = (Form)sender;
        iFormWidthInitial = fm.Width;
        iFormHeightInitial = fm.Height;

        iContainerWidthInitial = splitContainer.Width;
        iContainerHeightInitial = splitContainer.Height;
    }

    /// <summary>
    /// Handles a click on a tree node: records the cabinet, binder and folder chosen, sets the node
    /// image by level and shows the matching file list.
    /// </summary>
    private void DF_NodeSelected_CabinetBinder(Object sender, TreeNodeMouseClickEventArgs e)
    {
       TreeNode SelectedNode = treeViewCabinetBinder.SelectedNode;
       // Right clicks and clicks during migration change nothing.
       if(e.Button == MouseButtons.Right)
       {
          return;
       }
       if(sOperation == "MIGRATION")
       {
          return;
       }

       buttonSetupFile.Visible = true;
       buttonColorSelection.Visible = true;
       comboBoxDisplayOrder.Visible = true;

           char[] delimiterChars = { '\\' };
           // The level is the number of backslash parts less one: "キャビネットの一覧\CabinetA\Binder1"
           // gives 3 parts, so level 2, with the cabinet at index 1 and the binder at index 2.
           string[] paths = e.Node.FullPath.Split(delimiterChars);
           iNodeLevel = paths.Length-1;

           labelMessage.Text = "";
           if(iNodeLevel > 0)
           {
              // The cabinet name is set for level 1 and deeper, and the binder name only for level
              // 2 and deeper, so a cabinet click keeps the last binder name.
              sCabinetNameCurrent = paths[1].ToString().Trim();
           }
           if(iNodeLevel > 1)
           {
              sBinderNameCurrent = paths[2].ToString().Trim();
           }
           // The binder URL is looked up from the ini data by cabinet and binder name, so it
           // reflects the binder even when a deeper sub-folder was clicked.
           sBinderURL = dataFile.Get_BinderURL_FromCabinetIniFile(sCabinetNameCurrent, sBinderNameCurrent);
           // Images 11, 9, 10 and 12 match the root, cabinet, binder and sub-folder images set
           // when the tree is built.
           if(iNodeLevel == 0)
           {
              iImageIndexNum = 11;
           }
           else if(iNodeLevel == 1)
           {
              iImageIndexNum = 9;
           }
           else if(iNodeLevel == 2)
           {
              iImageIndexNum = 10;
           }
           else
           {
              iImageIndexNum = 12;

           }
           e.Node.ImageIndex = iImageIndexNum;
           // A cabinet click lists the whole cabinet, while a binder or sub-folder click lists the
           // folder held in the node's tag; a root click lists nothing.
           if(iNodeLevel == 1)
           {
              sCabinetBinderSelection = "Cabinet";
              listView.Focus();
              Display_FileListCabinet();
           }
           else if(iNodeLevel >= 2)
           {
              sCabinetBinderSelection = "Binder";
             
              string binderURL = "";
              if(e.Node.Tag != null)
              {
                 binderURL = e.Node.Tag.ToString().Trim();
                 // The node's folder becomes the top folder that the database read uses.
                 sTopFolderFull = binderURL;
              }

              string binderFullPath = e.Node.FullPath;
              
              try
              {
                 if(e.Button == MouseButtons.Left)
                 {
                    TreeViewHitTestInfo info = treeViewCabinetBinder.HitTest(e.Location);
                    // A click on the expand glyph only opens or closes the node, without reloading
                    // the list.
                    if (info.Location != TreeViewHitTestLocations.PlusMinus)
                    {
                       listView.Focus();
                       Display_FileList();
				    }
                 }
              }
              catch(Exception)
              {
              }
           }

    }
      
   /// <summary>
   /// Refills the list for the folder in sTopFolderFull; an active search takes precedence over a
   /// colour filter, and with neither set every record is listed.
   /// </summary>
   private void Display_FileList()
   {
   		listView.BringToFront();

      // A folder that does not exist shows an error message and leaves the list as it is.
      if(Directory.Exists(sTopFolderFull))
      {
         bInitialDisplay = true;
         listView.Items.Clear();

      //=========================================================================
         if(sOperation == "MS-OFFICE")
         {
           return;
         }
      	else if(bSearchConditionSet)
      	{
           // The records are read before the search runs, so the search works on this binder's
           // arrays.
           int iFileCount = Read_DBEntriesBinder(sTopFolderFull);
           listView.Columns.Clear();
           listView.Items.Clear();
		   DF_ListView_DisplayBinderHeader(sBinderURL);

           DF_Start_SearchOperationDBTable();
        }
      	else if(bColorConditionSet)
      	{
           // Check_ColorValues works on the arrays filled here, so the read must come first.
           int iFileCount = Read_DBEntriesBinder(sTopFolderFull);

           listView.Columns.Clear();
           listView.Items.Clear();
           Check_ColorValues(sSearchColorInputRaw);
        }
        else
        {
           // With no condition set, the full listing builds its own columns after the binder
           // header.
           listView.Columns.Clear();
           listView.Items.Clear();

		   DF_ListView_DisplayBinderHeader(sBinderURL);
           DF_Start_SearchOperationSQLiteAll(sTopFolderFull);
        }
      }
      else
      {
            MessageBox.Show("「バインダー」を開くことが出来ません。");
      }
   }
 }

  }
