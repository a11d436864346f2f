/*
 * Copies each input file into the save folder shown in labelConfirmSaveFolder and builds its new
 * name from sNamingOption, which the naming check boxes set. It adds a numbered suffix when a name
 * is taken, records each file through DF_SQLite_InsertFileData, and writes a JPEG thumbnail for
 * picture files. It then either prints a result line to the console for the Office add-in caller
 * or deletes the copied originals, rebuilds the keyword data and shows a finish dialog. The rest
 * of the code serves the same form: the preview picture's context menu, the naming-option and
 * prefix/postfix preview handlers, color keyword bookkeeping, and the rule or instruction list
 * view whose selection fills sRuleName and sRuleTopFolderNameFull for the save step. These methods
 * share form fields such as sFileNameFromAddIn, sOperation, sRuleSelection and fsFileStream, so
 * the order in which handlers run decides what the save step sees.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DF_FileSearch
{
	partial class V4_FormDF_MigrationDirect2
	{
		#region 2017/04/20 　処理本体
		//--------  保存の処理本体    ----------
        /// <summary>
        /// アドインからのファイル保存の処理本体
        /// </summary>
        /// <remarks>
        ///  初回動作のメッセージ表示
        ///  保存先へのファイルのコピー(操作のロギング)
        ///  元ファイルの扱い設定による元ファイルの削除
        /// </remarks>
		public void DF_AddIn_SaveFileMultiple(string operation)
		{
			// 変数定義
			bool bExecuteCheck = false;
			// One flag per input index, set at the end of each loop pass; the DELETE option later
			// removes only the originals whose flag is true, so a file that failed to copy is
			// never deleted.
			bool[] bCopiedFile = new bool[iInputFileNum];
			// プログレスバーの初期設定
			progressBar.Minimum = 0 ;
      		// The bar runs from 1 up to one less than the file count and then wraps back to 1
      		// inside the loop; it is reset to 0 only after the non-add-in success path.
      		progressBar.Maximum = iInputFileNum ;
      		progressBar.Value =  1 ;
      		// 保存先フォルダの決定（リレーションで操作するフォルダ）
			string sCSVFileFolderActual = labelConfirmSaveFolder.Text + "\\.DFCSVFolder" ;
			// 保存先フォルダの標準仕様での設定
			dataFile.DF_DFFolder_Create("CSVFile", labelConfirmSaveFolder.Text) ;
				// 保存先サムネイルフォルダの決定（画像ビューを表示する場合は必ず作成する）
			string sThumbFileFolderActual = labelConfirmSaveFolder.Text + "\\.DFThumbnail";
				// 保存先フォルダの標準仕様での設定
			dataFile.DF_DFFolder_Create("THUMBNAIL", labelConfirmSaveFolder.Text) ;

            // SQL の動作に対応するための処理
            string sCSVFileSQLFull = labelConfirmSaveFolder.Text + "\\.DFCSVFolder\\DFData.db";
			// DBファイルの作成
			dataFile.DF_SQLDataFile_CreateDB(sCSVFileSQLFull);
            // Exifデータを取得する場合に使用
            long lPictureDate = 0;
            // Both numeric EXIF values live outside the loop but are reset to 0 for every file
            // before use, so a non-JPEG file passes 0 to the database call.
            long lPictureTime = 0;

			// 保存先フォルダ、削除のログ、サムネイルフォルダが適切に設定された場合のファイル保存処理
			if( System.IO.File.Exists(sCSVFileSQLFull) && System.IO.Directory.Exists(sCSVFileFolderActual) && System.IO.Directory.Exists(sThumbFileFolderActual) == true )
			{
				// 入力ファイル数に従ってループ処理を行う（キーボード入力で付与した名前でファイルを扱い処理する）
				for( int iCountLoop = 0; iCountLoop < iInputFileNum ; iCountLoop++)
				{
					// ルールベースのファイル名等を扱う場合の変数
					bool bFileSwitch = false;
               		// ファイルデータベースに設定する操作時間
                    DateTime lTimeNowOp = DateTime.Now;
				    // 操作の種類を判断して、操作するファイル名と名称を決定する
					if( sOperation == "MS-OUTLOOK" )
					{
					  	// Ｍｉｃｒｏｓｏｆｔ Ｏｕｔｌｏｏｋ「Outlook」からファイルを扱う場合
					  	sFileNameFromAddIn = labelConfirmFileName.Text + sOutlookFileFormat;
					  	// For Outlook the saved name comes from the confirmed file-name label plus
					  	// sOutlookFileFormat, not from the input list, and the file is not checked
					  	// for existence.
					  	bFileSwitch = true ;
					}
					else if( sOperation == "MS-OFFICE" )
					{
					  	// 「Outlook」以外の「Ｍｉｃｒｏｓｏｆｔ Ｏｆｆｉｃｅ」からファイルにアクセスして扱う場合
					  	sFileNameFromAddIn = sInputFileList[iCountLoop] ;
					  	// Office input is also accepted without an existence check, because the
					  	// document may not yet exist on disk.
					  	bFileSwitch = true ;
					}
					else
					{
					  	// 「Ｍｉｃｒｏｓｏｆｔ Ｏｆｆｉｃｅ」以外（取り込み当初の処理）
					  	sFileNameFromAddIn = sInputFileList[iCountLoop] ;
				   	   	// Only for other operations does a missing input file leave bFileSwitch
				   	   	// false, which sends this pass to the message branch without copying.
				   	   	if( System.IO.File.Exists( sFileNameFromAddIn) )
				   	   	{
				   				bFileSwitch = true ;
				   		}
					}
					// ファイルの処理を行うかの判断
				   	if( bFileSwitch == true )
				   	{
				   		// 扱うファイルの拡張子の確認
				   		sFileExtensionFromAddIn = System.IO.Path.GetExtension(sFileNameFromAddIn);
				        // This name keeps its extension and is used as is by the "Original" naming
				        // option.
				        string sFileNameOnlyDate = System.IO.Path.GetFileName(sFileNameFromAddIn) ;

				        // Dots are stripped before the JPEG test, so ".JPG" becomes "JPG"; the
				        // test below matches only extensions containing "jpg" or "JPG".
				        string sExtensionOnlyDate = sFileExtensionFromAddIn.Replace(".","");
				        // ファイル名の取得（拡張子を除く）
				        string sFileNameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(sFileNameFromAddIn);

				        // ここで、ファイルに応じて入力をスワップする
				        string sFileNameBeforeEdit = "";
				        // Placeholder array; for JPEG files it is replaced by the array that
				        // DF_EXIF_RetrieveData returns.
				        string[] sExifData = new string[4];
						// These shared fields are cleared for every file so that a non-JPEG file
						// does not inherit the EXIF values of the file before it.
						sPictureDate = "";
						sPictureTime = "";
						sCameraMaker = "";
						sCameraModel = "";

                        lPictureDate = 0;
                        lPictureTime = 0;

						if( sExtensionOnlyDate.Contains("jpg") || sExtensionOnlyDate.Contains("JPG") )
						{
							// Positions 0 to 3 are read as picture date, picture time, camera
							// maker and camera model, in that order.
							sExifData = dataFile.DF_EXIF_RetrieveData(sFileNameFromAddIn);
                           	sPictureDate = sExifData[0];
                           	sPictureTime = sExifData[1];
		                  	sCameraMaker = sExifData[2];
                           	sCameraModel = sExifData[3];

                           	// Only a non-empty string is converted to Int64; an empty date or time
                           	// keeps the 0 set above.
                           	if( sPictureDate.Length > 0 )
                           	{
					            lPictureDate = System.Convert.ToInt64(sPictureDate);
                           	}
                           	if( sPictureTime.Length >0)
                           	{
					            lPictureTime = System.Convert.ToInt64(sPictureTime);
                             }

						}

				        // 新規ファイル名を決定する
				        if( sNamingOption == "Original" )
				        {
				        	// 新規ファイル名の決定過程においては、拡張子付きで処理を行う
							// ファイル名を入力通りの形式で決定する
							sFileNameBeforeEdit = labelConfirmSaveFolder.Text +  "\\" + sFileNameOnlyDate;
						}
						else if( sNamingOption == "PrePost" )
						{
				        	// 新規ファイル名の決定過程においては、拡張子付きで処理を行う
	   					    // ファイル名の作成過程において、リレーションの編集に必要なので、この部分では拡張子を除いた状態で処理を行う
							// プレフィックスとポストフィックスによる連結では、ファイル名の接続に
							// Pre,xxx.jpg のように出力しないために、付与するルールを作っている
							string sPreSymbol = "";
							// A separator is added only next to a non-empty prefix or postfix. For
							// example, prefix "A", empty postfix and input "img.jpg" give folder +
							// "\A" + sFileNameSeparator + "img.jpg", with no trailing separator
							// before the extension.
							string sPostSymbol = "";

                   			// 先頭のファイル名を決定
		  					if( textBoxFileNamePre.Text.Length >0)
		   					{
		   						// Same rule as the preview in DF_TextBox_PrePostTextChanged, so
		   						// the saved name matches what the user was shown.
		   						sPreSymbol = sFileNameSeparator ;
		  					}

		   					if( textBoxFileNamePost.Text.Length > 0 )
		   					{
		   						// The postfix separator goes between the base name and the postfix
		   						// text, before the extension is put back.
		   						sPostSymbol = sFileNameSeparator ;
		   					}

                            // プレフィックス、ポストフィックス によるリネーム
							sFileNameBeforeEdit = labelConfirmSaveFolder.Text +  "\\" + textBoxFileNamePre.Text + sPreSymbol + sFileNameWithoutExt + sPostSymbol + textBoxFileNamePost.Text +  sFileExtensionFromAddIn;
						}
						else if ( sNamingOption == "RuleNew" )
				        {
				        	// ルールベースのファイル名に変更し、拡張子を付け直す作業を行う
							sFileNameBeforeEdit = labelConfirmSaveFolder.Text +  "\\" + DF_Create_ActualFileName(sFileNameWithoutExt) + sFileExtensionFromAddIn;
				        }
				        // ファイル名の重複回避を行う
				        if( sOperation == "MS-OUTLOOK" )
				        {
				        	// OLの場合は実行名称と適用名称の操作が別なので、「実行名称」をそのまま操作したほうが良い
				        	// なので、上書きで保存
				        	sFileNameNewFull = sFileNameBeforeEdit ;
				        }
				        else
				        {
				        	// ファイルの存在の有無を確認
				        	if( System.IO.File.Exists(sFileNameBeforeEdit) == true )
			        	    {
			        	    	// 同一ファイル名が存在した際に、ファイル名の末尾に通し番号を-xxxと付与する
			        	    	iSavedFileNameExtension = 1 ;
			        	    	// Suffix search: if "report.pdf" exists the loop tries
			        	    	// "report-001.pdf", then "report-002.pdf", and so on until a name
			        	    	// is free.
			        	    	string sFileFullShort = System.IO.Path.GetFileNameWithoutExtension(sFileNameBeforeEdit);
			        	    	string sExtensionShort = System.IO.Path.GetExtension(sFileNameBeforeEdit);
			        	    	// 次の処理をするかどうかを判定する変数
		        			 	bool bNextCheck = false;
		 						// The loop has no counter limit and ends only through the break
		 						// when a free name is found.
		 						while (bNextCheck == false)
								{
									//新しい名前を作る
									string sFileNumberExt = "" ;

									// Numbers 1 to 9 get two leading zeros and 10 to 99 get one,
									// so up to 999 the suffix is three digits; from 1000 it is
									// simply longer, for example "-1000".
									if( iSavedFileNameExtension < 10 )
									{
									  sFileNumberExt = "00" + iSavedFileNameExtension ;
									}
									else if( iSavedFileNameExtension < 100)
									{
									  sFileNumberExt = "0" + iSavedFileNameExtension ;
									}
									else
									{
									  sFileNumberExt = "" + iSavedFileNameExtension ;
									}

									// The candidate is always rebuilt from the save folder plus
									// the name and extension saved before the loop, so suffixes
									// never pile up, as in "-001-002".
									sFileNameBeforeEdit = labelConfirmSaveFolder.Text +  "\\" + sFileFullShort + "-" + sFileNumberExt + sExtensionShort ;

									if( System.IO.File.Exists(sFileNameBeforeEdit) == true )
			            			{
			            				// A taken name only raises the counter; the next pass
			            				// rebuilds the candidate from the unchanged base name.
			            				iSavedFileNameExtension ++ ;
									}
									else
									{
										// ファイル名が存在しなかったらその名前で会得し、処理を抜ける
										bNextCheck = true ;
										// This break is what actually leaves the while loop.
										break;
									}
								}
                    		}  // 通常処理
				        }  // outlook
				        // 保存先フォルダへのファイル名の変更、コピーを行う
	   				    try
	   				    {
	   				    	// CSVの保存処理を行う
				            if( sOperation == "MS-OUTLOOK" || sOperation == "MS-OFFICE" )
				            {
				            	// コードの一貫性を保つために、アドインで他のアプリケーションからの操作を行ったファイル
				            	// 操作方法、実装方法に応じて変更を行うが、ファイルを操作対象とするので「ファイル名」として扱う
				            	// 操作の対象名称
					            sFileNameNewFull = sFileNameBeforeEdit ;
				            	// Add-in operations do not copy a file here; only the database row
				            	// is written. Any exception from the insert is discarded, and the
				            	// pass still counts as a success.
				            	try
				            	{
				            		// Microsoft Outlook と Microsoft Officeのアドタインで操作を行う
					            	DF_SQLite_InsertFileData(sFileNameNewFull, sFileNameFromAddIn, sPictureDate, sPictureTime, sCameraMaker, sCameraModel, lTimeNowOp, lPictureDate, lPictureTime) ;
				            	}
				            	catch
				            	{
				            	}
				            	// 保存成功により、保存先での操作を完了して「その他」のメッセージへの変更を行う
				            	bExecuteCheck = true ;
				            }
				            else
				            {
		            			// 貼り付け処理をして、ビューワを表示
		            			if( sCheckMultiple == "MULTIPLE" ) // 複数保存の場合はファイル名表示でインデックスをつける
		            			{
		      					    // In multiple-file mode the name display is switched to its
		      					    // indexed form before the copy.
		      					    DF_FileName_DisplayRule("ACTUAL","INDEX");
		            			}

				            	// 操作の対象名称
		                  		sFileNameNewFull =  sFileNameBeforeEdit ;
				            	// ファイルを保存先にコピーして、サムネイルを作成し、再表示用の文書を作成する
				         		System.IO.File.Copy(sFileNameFromAddIn,sFileNameBeforeEdit);

					            // The row is inserted only after File.Copy returned. Copy does not
					            // overwrite, so an existing target throws into the outer catch,
					            // and the suffix search above is what keeps non-Outlook targets
					            // free.
					            DF_SQLite_InsertFileData(sFileNameNewFull, sFileNameFromAddIn, sPictureDate, sPictureTime, sCameraMaker, sCameraModel, lTimeNowOp, lPictureDate, lPictureTime) ;
					            //保存先にファイルをコピーした場合は、表示用の画像を作成する、対象のファイルが指定のイメージファイルの場合だけという制限を加える
				     		    if( dataFile.DF_Check_PictureFile(sFileNameNewFull) == true )
				    		    {
				    		    	// 扱いやすい辺の長さを取得する
					              int iGetPictureSize = iKeyInputNumMax;

            		              //サムネイルファイル名の決定
             			          string sThumbFileName = dataFile.DF_Convert_FileName(sFileNameNewFull, "THUMBNAIL");
            		              // サムネイルファイルが存在しない場合の処理
            		  		      System.IO.FileStream fsFileStream = null;
            		  		      // Any failure while building the thumbnail is discarded here, so
            		  		      // the copy and the database row still count as saved without a
            		  		      // thumbnail.
            		  		      try
            		  		      {
            					    // An existing thumbnail for this name is kept and not rebuilt.
            					    if( System.IO.File.Exists(sThumbFileName) == false)
            					    {
            					        // The thumbnail is read from the source file, not from the
            					        // copy just made.
            					        fsFileStream = new System.IO.FileStream(sFileNameFromAddIn, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            					        // The image is loaded without embedded color management
            					        // and without full validation of the image data.
            					        System.Drawing.Image ImageSrc = System.Drawing.Image.FromStream(fsFileStream,false,false);

            						    System.Drawing.Bitmap BmpNew;
            						    int iSampleWidth = 0;
            						    int iSampleHeight = 0;
            						    // 縦書きか横書きか
            						    if( ImageSrc.Height >= ImageSrc.Width)
            						    {
            						    	// The longer side is scaled to iGetPictureSize and the
            						    	// other side is kept in proportion using integer
            						    	// division; a 3000x4000 portrait with a size of 200
            						    	// gives a height of 200 and a width of 200*3000/4000 =
            						    	// 150.
            						    	iSampleHeight = iGetPictureSize;
            						    	iSampleWidth = iGetPictureSize * ImageSrc.Width/ImageSrc.Height;
            						    }
            						    else
            						    {
            						    	iSampleWidth = iGetPictureSize;
            						    	iSampleHeight = iGetPictureSize * ImageSrc.Height/ImageSrc.Width;
            						    }

            					    	// サムネイルのサイズを決定する
            					    	System.Drawing.Size szThumbnailSize = dataFile.DF_CalculateThumbSize(iSampleWidth, iSampleHeight,iPictureSize);
            					    	BmpNew = new System.Drawing.Bitmap(szThumbnailSize.Width, szThumbnailSize.Height);
            					    	// The Graphics object is disposed in the finally block
            					    	// even if DrawImage throws.
            					    	System.Drawing.Graphics gGraph = System.Drawing.Graphics.FromImage(BmpNew);
            					    	try
            					    	{
            							    gGraph.DrawImage(ImageSrc, 0, 0, szThumbnailSize.Width, szThumbnailSize.Height);
            						    }
            					    	finally
            					    	{
            					    		if( gGraph != null )
            					    		{
            					    			gGraph.Dispose();
            					    		}
            					    	}
            						    // サムネイルの作成
            						    BmpNew.Save(sThumbFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            						    // The bitmap, source image and stream are released once
            						    // the JPEG is written; setting the stream to null stops
            						    // the finally block from closing it a second time.
            						    BmpNew.Dispose();
            						    ImageSrc.Dispose();
            						    ImageSrc = null;
            						    fsFileStream.Close();
            						    fsFileStream = null;
            					    }
            		  		      }
            		  		      catch
            		  		      {
            		  		      }
            		  		      finally
            		  		      {
            		  		      	// Closes the stream only when an exception left it open after
            		  		      	// the FileStream was created.
            		  		      	if( fsFileStream != null )
            		  		      	{
            		  		      		fsFileStream.Close();
            		  		      	}
            		  		      }
					            }
				            	// 保存成功により、保存先での操作を完了して「その他」のメッセージへの変更を行う
				            	bExecuteCheck = true ;
				            }
					    }
	   				    catch(Exception E)
	   				    {
	   				    	// The exception text replaces the message label, and this file is
	   				    	// recorded as not copied.
	   				    	labelSaveMessage.Text = E.Message ;
	   				    	bExecuteCheck = false;
	   				    }
	   				    // Only processed files reach this line; a skipped, missing file keeps its
	   				    // default false flag.
	   				    bCopiedFile[iCountLoop] = bExecuteCheck;
				   	}  // 保存のイベントの処理の制御
				   	else
				   	{
						//入力ファイルの存在確認は、ファイルの選択ウィンドウで実施しているので、一応のチェック機能を残しています。
						if(operation == "OFFICE-ADDIN")
						{
				   	    	// Which message appears depends on the caller's operation argument,
				   	    	// not on sOperation.
				   	    	labelSaveMessage.Text = "・Office内でまだファイルが保存されていません。" ;
						}
						else
						{
						  	labelSaveMessage.Text = "・指定されたファイルは存在しません。" ;
						}
				   		// A missing file clears the success flag, so a missing last file blocks
				   		// the completion step below.
				   		bExecuteCheck = false ;
				   	}
					// プログレスバーの更新
					if(progressBar.Value < iInputFileNum -1)
						progressBar.Value += 1 ;
					else
						progressBar.Value = 1 ;
					// 次のファイルを保存
				}  // 保存先ファイルへの保存のループ
				// The flag is overwritten on every pass, so this test reflects only the last file
				// in the list; earlier failures show only through the message label and
				// bCopiedFile.
				if( bExecuteCheck == true )
				{
					// The add-in path reports its result on standard output for the calling
					// process, and shows no finish dialog.
					if( operation == "OFFICE-ADDIN")
					{
				    // ディレクトリまでの文字列を除いて、出力
	  					if( sOperation == "MS-OUTLOOK" || sOperation == "MS-OFFICE" )
	  					{
	  						// バインダーの保存先フォルダの判定から、フォルダだけを取得する
	  						string sDummyFileNameNewFull = sFileNameNewFull;

	  						//ファイルまでのパスを確認して、取得できない時のみは変更、もちろん取り込みファイルと同一フォルダの場合は同一に
	  						string sDirectoryOnlyName = System.IO.Path.GetDirectoryName(sFileNameNewFull);
	  						//フォルダの存在の有無を確認

	  						if( System.IO.Directory.Exists(sDirectoryOnlyName) == false )
	  						{
	  							//名前のないフォルダが作成できないので、元の名前に戻して、フォルダは次の処理で生成される
	  							sFileNameNewFull = sDummyFileNameNewFull;
	  						}
	  						// Outlook receives the full path of the saved name.
	  						if( sOperation == "MS-OUTLOOK" )
	  						{
						    	Console.WriteLine(sFileNameNewFull) ;
	  						}
	  						else if( sOperation == "MS-OFFICE" )
	  						{
						    	// ファイルの名称だけを取得
						    	string sFileFolderOnly = System.IO.Path.GetDirectoryName(sFileNameNewFull);
						    	// Office receives the folder and the name without extension; for
						    	// example, "X\report-001.docx" becomes "X\report-001".
						    	string sFileNameOnly = System.IO.Path.GetFileNameWithoutExtension(sFileNameNewFull);
						    	// アドインに使用する文字列の作成
		    				  	string sDFSLAction = sFileFolderOnly + "\\" + sFileNameOnly ;
						    	// 戻り値の表示
						    	Console.WriteLine(sDFSLAction);
	  						}
					    }
						else
						{
			  				// ドキュメントファイルを操作したときの処理
				  			if(System.IO.File.Exists(sFileNameNewFull) == false)
				  			{
			  				    //ファイルの操作がキャンセルされた場合は処理の停止
							    Console.WriteLine("CANCEL");
							}
							else
							{
				    			// ファイル名の文字列だけを取得する
				  				string sFileNameNoLong = System.IO.Path.GetFileNameWithoutExtension(sFileNameNewFull);
							    // Other add-in operations print "CANCEL" when the final file does
							    // not exist; otherwise they print only the file name without
							    // extension.
							    Console.WriteLine(sFileNameNoLong);
						    }
						}
					}
					else
					{
						// 入力された元ファイルを削除するオプションを選択した場合
						if(sOriginalFileSaveOption == "DELETE")
						{
							// コピーした元の文書ファイルを削除する
							for(int iDeleteCount = 0; iDeleteCount < iInputFileNum ; iDeleteCount ++)
							{
								// Originals are deleted only for indices whose copy succeeded in
								// this run.
								if( bCopiedFile[iDeleteCount] == true )
								{
									dataFile.DF_Delete_File(sInputFileList[iDeleteCount]);
								}
							}
						}
						// キーワード入力の際に作成したファイルの再作成を行う
						DF_KeyInput_UpdateDB(sRuleTopFolderNameFull);
						// The bar is cleared after the keyword database update and before the
						// finish dialog is shown.
						progressBar.Value = 0 ;
						// サクセスメッセージを表示する新方式
    						FormDF_MessageFinish ufMessageFinish = new FormDF_MessageFinish( sOperation, sRuleName, labelConfirmSaveFolder.Text ) ;
						// フォームの切り替え
						ufMessageFinish.ShowDialog();
					}
					// Reached on both success paths. When the last file failed, the form stays
					// open so that the message label remains visible.
					Close();
				}
			}	// 保存先フォルダの準備が完了した状態での処理
			else
			{
				// Shown when the database file or either hidden folder is still missing after the
				// create calls above; no file is processed.
				System.Windows.Forms.MessageBox.Show("[DF]   ・「バインダー」保存先に必要なフォルダを作成できません。");
			}
		}
		#endregion
		#region 2017/4/16 スプラッシュイベント作成手法
        /// <summary>
        /// The menu is rebuilt every time it opens, and e.Cancel = false lets it show. Its captions
        /// must match the strings compared in DF_ContextMenu_ItemClicked.
        /// </summary>
        private void DF_PictureBox_OpenContextMenu(object sender, System.ComponentModel.CancelEventArgs e)
        {
        	// コンテキストメニューの要素を生成する
        	DFContextMenuStrip.Items.Clear();
    	    // The click handler also checks a caption for resetting the image that this menu never
    	    // adds.
    	    DFContextMenuStrip.Items.Add("右９０度回転");
		    DFContextMenuStrip.Items.Add("左９０度回転");
			DFContextMenuStrip.Items.Add("-");
        	DFContextMenuStrip.Items.Add("クリップボードに貼り付け");
        	DFContextMenuStrip.Items.Add("拡大表示");
			DFContextMenuStrip.Items.Add("-");
			DFContextMenuStrip.Items.Add("メニューを閉じる");
		    e.Cancel = false;
        }

        /// <summary>
        /// The menu is closed first, and the clicked item's text then chooses the action.
        /// </summary>
        private void DF_ContextMenu_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
  	        DFContextMenuStrip.Close();

        	// 画像を回転する機能を作成した
        	int iWidthC = pictureBox.Image.Width ;
 		    // The original width and height are captured before any rotation; only the reset
 		    // branch uses them, to size the box.
 		    int iHeightC = pictureBox.Image.Height ;
    		// SizeMode is set to Normal here and back to Zoom after RotateFlip, because RotateFlip
    		// changes the bitmap in place and the SizeMode change makes the control lay out and
    		// redraw.
    		pictureBox.SizeMode = PictureBoxSizeMode.Normal;

        	if(e.ClickedItem.ToString() == "右９０度回転" )
        	{
   			    try
   			    {
	        		// Rotates 90 degrees clockwise; any exception is discarded and leaves SizeMode
	        		// at Normal.
	        		pictureBox.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
					pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
	        	}
	    	    catch
	    	    {
	    	    }
        	}
        	else if(e.ClickedItem.ToString() == "左９０度回転" )
        	{
   				try
   				{
	        		// Rotate270 is a quarter turn counterclockwise, the inverse of the branch
	        		// above.
	        		pictureBox.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
					pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
	        	}
	    	    catch
	    	    {
	    	    }
        	}
        	else if(e.ClickedItem.ToString() == "元に戻す" ) // 隠した機能
        	{
	    	    try
	    	    {
	        		// RotateNoneFlipNone leaves the pixels unchanged. The box is then sized so
	        		// that its longer side equals iPictureSize; with an iPictureSize of 300, a
	        		// 400x300 image gives a width of 300 and a height of 300*300/400 = 225.
	        		pictureBox.Image.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipNone);

	        		if( iHeightC >= iWidthC )
	        		{
	        			pictureBox.Height = iPictureSize ;
	        			pictureBox.Width = pictureBox.Height * iWidthC / iHeightC ;
	        		}
	        		else
	        		{
	        			pictureBox.Width = iPictureSize ;
	        			pictureBox.Height = pictureBox.Width * iHeightC / iWidthC ;
	        		}
	        		pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
	    	    }
	    	    catch
	    	    {
	    	    }
        	}
        	else if(e.ClickedItem.ToString() == "クリップボードに貼り付け" )
        	{
        		// ファイルストリームを閉じる
        		fsFileStream.Close();

        		// The shared stream is closed first and reopened through DF_FileStream_Open
        		// afterwards, which also reloads pictureBox.Image from the file and so drops any
        		// rotation.
        		System.Windows.Forms.Clipboard.SetImage(this.pictureBox.Image);
        	    DF_FileStream_Open();
        	}
        	else if(e.ClickedItem.ToString() == "拡大表示" )
        	{
        		// ファイルストリームを閉じる
        		fsFileStream.Close();

        		// リレーションファイルの表示（拡大表示）
				V5_FormDF_ImageViewer ufImageViewer = new V5_FormDF_ImageViewer(sFileNameFromAddIn, "","SCREEN","MIGRATION","");
        		// The viewer is modal, so the stream is reopened only after it closes.
        		ufImageViewer.ShowDialog();

        		DF_FileStream_Open();
			}
		}
        /// <summary>
        /// Loads sFileNameFromAddIn into the preview. Copying the decoded image into a new Bitmap
        /// lets both the temporary image and the stream be released at once, since GDI+ keeps a
        /// stream-loaded image tied to its stream. Any failure is discarded and leaves the previous
        /// image in place.
        /// </summary>
        public void DF_FileStream_Open()
        {
        	try
        	{
        		fsFileStream = new System.IO.FileStream(sFileNameFromAddIn, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            	System.Drawing.Image imgTemp = System.Drawing.Image.FromStream(fsFileStream);
            	pictureBox.Image = new System.Drawing.Bitmap(imgTemp);
            	imgTemp.Dispose();
            	fsFileStream.Close();
            	fsFileStream.Dispose();
        		pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        	}
        	catch
        	{
        	}
        }

		#endregion
		#region 共通操作処理
		//-----------  共通操作処理 -----------
		public void DF_ProcessStage_BackToKWSetSelect()
  		{
  			// キーワードセットまで戻す
  			DF_ComboBox_ResetKWGroup();
  			// Returns the wizard to the keyword-set step: the step 4 to 6 buttons and later Next
  			// buttons are hidden and only Next2 stays visible.
  			buttonStep4.Visible = false ;
  			buttonStep5.Visible = false ;
  			buttonStep6.Visible = false ;
  			buttonNext2.Visible = true ;
  			buttonNext3.Visible = false ;
  			buttonNext4.Visible = false ;
  			groupBoxFileName.Visible = false ;
  			groupBoxTagExplanation.Visible = false ;

  			// キーワードの初期化
  			textBoxTag.Text = "" ;
  			textBoxExplanation.Text = "" ;
  			// All seven keyword slots, 0 to 6, are cleared together with the two text boxes.
  			sKWEntry[0] = "" ;
  			sKWEntry[1] = "" ;
  			sKWEntry[2] = "" ;
                        sKWEntry[3] = "" ;  
                        sKWEntry[4] = "" ;  
                        sKWEntry[5] = "" ;  
                        sKWEntry[6] = "" ;  
  		}

        /// <summary>
        /// "NONE" only shows the keyword box and list; "SIMPLE" hides steps 3 to 5 and the keyword
        /// controls and selects the rule-based name display; any other value changes nothing.
        /// </summary>
        public void DF_Set_SimpleSave(string operation)
        {
			// 表示の統一を行う
			if(operation ==  "NONE" )
			{
				// The "NONE" branch does not hide any step buttons, so it does not undo the button
				// changes a "SIMPLE" call made.
				textBoxKeyword.Visible = true;
				labelKWList.Visible = true;
			}

			if(operation ==  "SIMPLE" )
			{
				// キーワードを選択しないパターン
  				buttonStep3.Visible = false ;
  				buttonStep4.Visible = false ;
  				buttonStep5.Visible = false ;

  				textBoxKeyword.Visible = false;
				labelKWList.Visible = false;

  				// シンプルセーブ（表示をオンにして、ボタンを表示）
  				DF_FileName_DisplayRule("ACTUAL","NAME") ;
  				// Checking the rule box marks rule-based naming in the UI; sNamingOption itself is
  				// assigned in DF_CheckBox_NamingOption_Clicked.
  				checkBoxFileNameRule.Checked = true ;
			}
		}

		#endregion

        #region  ルールベースの表示・選択用のリストビュー選択
        /// <summary>
        /// ビルドインのルールファイルの読取を行います
        /// </summary>
        public void DF_Rule100_InstallRuleTable()
        {
        	// 実装をルールファイルに変えた！
        }


        /// <summary>
        /// 選択用のコンボボックスを作成します
        /// </summary>
        public void DF_ComboBox_CreateEntries( string ruleType, string[,] ruleTable, ComboBox cb)
        {
			// The combo box always starts with an empty first entry. Exactly 100 rows are then
			// scanned, so ruleTable needs at least 100 rows, and a row is listed only when its URL
			// column is non-empty.
			cb.Items.Clear();
			// Because of this blank entry, combo index n refers to the n-th listed rule, not to
			// table row n.
			cb.Items.Add("");

			//　ルールの表示
			for( int iCountRule = 0; iCountRule < 100;iCountRule ++)
			{
				if(ruleTable[iCountRule,iRuleTablePositionURL].Length >0)
				{
                    // ルール名称
                    cb.Items.Add(ruleTable[iCountRule,iRuleTablePositionName]);
				}
			}
		}

        /// <summary>
        /// ルールアドインの変更
        /// </summary>
        private void DF_ComboBox_SelectedIndexChangedRule100(object sender, System.EventArgs e)
        {
        }
		#endregion

		//-------- パーツイベント  ---------//
		#region ファイル名ルールチェックボックスイベント
  		private void DF_CheckBox_NamingOption_Clicked(object sender, System.EventArgs e)
  		{
       		// The three check boxes act as one exclusive choice. Each branch sets sNamingOption to
       		// the value that DF_AddIn_SaveFileMultiple compares against and clears the prefix and
       		// postfix boxes.
       		CheckBox dfCheckBox = (CheckBox)sender;
        	// 現在のファイル名
        	string sFileNameOnly = System.IO.Path.GetFileNameWithoutExtension(sFileNameFromAddIn);

 			if(dfCheckBox == checkBoxFileNameOriginal)
  			{
  				// 元のファイル名
  				sNamingOption = "Original";
  				checkBoxFileNameOriginal.Checked = true;
  				checkBoxFileNamePrePost.Checked = false;
  				checkBoxFileNameRule.Checked = false;
			  	// For FILESEARCH and IMAGESEARCH the preview shows a fixed placeholder instead of
			  	// the base name of sFileNameFromAddIn.
			  	if( sOperation == "FILESEARCH" )
			  	{
			  		textBoxFileNameRule.Text = "（元のファイル名）";
			  	}
			  	else if( sOperation == "IMAGESEARCH" )
			  	{
			  		textBoxFileNameRule.Text = "（元のファイル名）";
			  	}
			  	else
			  	{
  					textBoxFileNameRule.Text = sFileNameOnly;
  				}
  				// Clearing these boxes can run DF_TextBox_PrePostTextChanged if it is wired to
  				// their text changes, which rebuilds the preview from empty text.
  				textBoxFileNamePre.Text = "";
  				textBoxFileNamePost.Text = "";
  			}
  			else if(dfCheckBox == checkBoxFileNamePrePost)
  			{
  				// ファイル名の事前・事後編集
  				sNamingOption = "PrePost";
  				checkBoxFileNameOriginal.Checked = false;
  				checkBoxFileNamePrePost.Checked = true;
  				checkBoxFileNameRule.Checked = false;

  				textBoxFileNamePre.Text = "";
  				textBoxFileNamePost.Text = "";
				if( sOperation == "FILESEARCH" )
				{
					textBoxFileNameRule.Text = "（元のファイル名）";
				}
				else if( sOperation == "IMAGESEARCH" )
				{
					textBoxFileNameRule.Text = "（元のファイル名）";
				}
				else
				{
					textBoxFileNameRule.Text = sFileNameOnly;
				}
			}
			else if(dfCheckBox == checkBoxFileNameRule)
  			{
  				// ルールに基づくファイル名の作成
  				sNamingOption = "RuleNew";
  				checkBoxFileNameOriginal.Checked = false;
  				checkBoxFileNamePrePost.Checked = false;
  				checkBoxFileNameRule.Checked = true;
  				textBoxFileNamePre.Text = "";
  				textBoxFileNamePost.Text = "";
  				// The rule display is refreshed twice, first in SYMBOL mode and then in ACTUAL
  				// mode, so the ACTUAL call runs last.
  				DF_FileName_DisplayRule("SYMBOL","NAME");
  				DF_FileName_DisplayRule("ACTUAL","NAME");
  			}
  		}

  		/// <summary>
  		/// Rebuilds the name preview with the same separator rule as the PrePost branch of the
  		/// save. With prefix "A", postfix "B" and core "img", the preview is "A" + separator +
  		/// "img" + separator + "B"; with empty boxes it is just the core.
  		/// </summary>
  		private void DF_TextBox_PrePostTextChanged(object sender, System.EventArgs e)
  		{
  	  		TextBox dfTextBox = (TextBox)sender;

  			// 結合後の文字列を生成するための変数
  			string sPreFix = "";
  			string sFileNameCore = "";
  			string sPostFix = "";

      		if( sOperation == "FILESEARCH" )
      		{
      			sFileNameCore = "（元のファイル名）";
      		}
      		else if( sOperation == "IMAGESEARCH" )
      		{
      			sFileNameCore = "（元のファイル名）";
      		}
      		else
      		{
      			// Outside the two search modes the core is the base name of sFileNameFromAddIn,
      			// without extension, as used by the save.
      			sFileNameCore = System.IO.Path.GetFileNameWithoutExtension(sFileNameFromAddIn);
			}
  			// ファイル名に結合文字を出力する
  			string sJoinStrPre = "" ;
  			string sJoinStrPost = "";

   			// Each separator depends only on whether its own box has text, whichever box raised
   			// the event.
   			if( textBoxFileNamePre.Text.Length >0)
   			{
   				sJoinStrPre = sFileNameSeparator ;
  			}

   			if( textBoxFileNamePost.Text.Length> 0 )
   			{
   				sJoinStrPost = sFileNameSeparator ;
   			}

  			// Both branches give the same string for the same box contents; they differ only in
  			// which box's text is read from the local variable.
  			if(dfTextBox == textBoxFileNamePre)
  			{
  				sPreFix = textBoxFileNamePre.Text ;
  				if(textBoxFileNamePost.Text.Length >0)
  				{
  					textBoxFileNameRule.Text = sPreFix + sJoinStrPre + sFileNameCore + sJoinStrPost + textBoxFileNamePost.Text;
  				}
  				else
  				{
  					textBoxFileNameRule.Text = sPreFix + sJoinStrPre + sFileNameCore ;
  				}
  			}
  			else if(dfTextBox == textBoxFileNamePost)
  			{
  				sPostFix = textBoxFileNamePost.Text ;
  				if( textBoxFileNamePre.Text.Length > 0 )
  				{
  					textBoxFileNameRule.Text = textBoxFileNamePre.Text + sJoinStrPre + sFileNameCore + sJoinStrPost + sPostFix ;
  				}
  				else
  				{
  					textBoxFileNameRule.Text = sFileNameCore + sJoinStrPost + sPostFix;
  				}
  			}
  		}

  		#endregion
		#region 見出しの色の処理
		/// <summary>
		/// 色の選択表示を行います
		/// </summary>
		public void DF_Color_DisplaySelection(string color, string[] colorDescription)
		{
			// The code is trimmed first, so " 0 " also hides the button. An unknown non-empty code
			// leaves the button visible with its previous color and description.
			color = color.Trim();
			if ( color == "" || color == "0")
			{
				buttonColor.Visible = false;
				labelColorCodeDescription.Text = "" ;
			}
			else
			{
				buttonColor.Visible = true;
				if ( color == "DFColor1" )
				{
					buttonColor.BackColor = Color.Red;
					// Descriptions are read from indices 1 to 5, so colorDescription needs at
					// least six entries; index 0 is never read.
					labelColorCodeDescription.Text = colorDescription[1] ;
				}
				else if ( color == "DFColor2" )
				{
					buttonColor.BackColor = Color.FromArgb(255, 192, 255);
					labelColorCodeDescription.Text = colorDescription[2] ;
				}
				else if ( color == "DFColor3" )
				{
					buttonColor.BackColor = Color.Cyan;
					labelColorCodeDescription.Text = colorDescription[3] ;
				}
				else if ( color == "DFColor4" )
				{
					buttonColor.BackColor = Color.FromArgb(0, 192, 0);
					labelColorCodeDescription.Text = colorDescription[4] ;
				}
				else if ( color == "DFColor5" )
				{
					buttonColor.BackColor = Color.FromArgb(100,100,255);
					labelColorCodeDescription.Text = colorDescription[5] ;
				}
			}
		}


		/// <summary>
		/// 色の選択表示を行います
		/// </summary>
    	public void DF_Color_AppendColorSelection(string colorSelection)
    	{
			// sRuleKeywordRow lists placeholders and sKeywordDataFull holds their values in
			// parallel. The method replaces the value at the "$COLOR$" position or appends a new
			// "$COLOR$" pair when none exists.
			bool bKeywordOverwrite = false ;
			int iKeyCount = 0;
			int iKeySelector = 0;
			// 重複しているかを確認
			char[] delimiterChars = { ',' };
			//キーワードを配列に置き換える
			string[] sKeywordSurvey = sRuleKeywordRow.Split(delimiterChars);
			// sKeywordDataFull has no field for "$TAG$" (a leading "$TAG$" leaves one empty
			// field), so the value to replace is counted over the other entries.
			string[] sKeywordWord = sKeywordDataFull.Split(delimiterChars);
			// Both strings are split on commas only, so a value that itself contains a comma
			// shifts every later position.
			iKeyCount = sKeywordSurvey.Length ;
			int iKeyData = 0;
			// Example: the row "$TAG$,$NAME$,$TAG$,$COLOR$" with the data ",memo,DFColor1" gives
			// data index 1 for $NAME$, no step for the second $TAG$, and index 2 for $COLOR$,
			// which matches "DFColor1" in the data split.
			for( int iKeyLoop = 0; iKeyLoop < iKeyCount;iKeyLoop++ )
			{
				if( sKeywordSurvey[iKeyLoop] == "$COLOR$" )
				{
					bKeywordOverwrite =  true;
					iKeySelector = iKeyData ;
				}
				// The first entry always counts, even when it is "$TAG$", because a leading $TAG$
				// leaves an empty first field in the data.
				if( iKeyLoop == 0 || sKeywordSurvey[iKeyLoop].Trim() != "$TAG$" )
				{
					iKeyData++;
				}
			}

			// 配列に既設のキーワードがあった場合は入れ替える
			if( bKeywordOverwrite == true )
			{
				// If "$COLOR$" appears more than once, the last occurrence's index is the one
				// replaced.
				sKeywordWord[iKeySelector] = colorSelection;
				// 配列の再生産
				sRuleKeywordRow = sKeywordSurvey[0] ;;
				sKeywordDataFull = sKeywordWord[0] ;
				for( int iKeyLoop = 1; iKeyLoop < iKeyCount;iKeyLoop++ )
				{
					sRuleKeywordRow = sRuleKeywordRow + "," + sKeywordSurvey[iKeyLoop] ;
				}
				for( int iKeyLoop = 1; iKeyLoop < sKeywordWord.Length;iKeyLoop++ )
				{
					sKeywordDataFull = sKeywordDataFull  + "," + sKeywordWord[iKeyLoop] ;
				}
			}
			else
			{
				//　配列を加算する
				sRuleKeywordRow += ",$COLOR$";
				// Appending keeps the two strings parallel: one new placeholder and one new value.
				sKeywordDataFull = sKeywordDataFull + "," + colorSelection ;
			}
		}


		/// <summary>
		/// 色の選択表示を行います
		/// </summary>
    	public string DF_Color_GetDescription(string colorSelection)
    	{
    		// 返却用の変数
    		string sColorNameCore = "" ;
			// Maps DFColor1 to DFColor5 onto sColorDescription[1] to [5].
			if( colorSelection == "DFColor1" )
			{
				sColorNameCore = sColorDescription[1];
			}
			else if( colorSelection == "DFColor2" )
			{
				sColorNameCore = sColorDescription[2];
			}
			else if( colorSelection == "DFColor3" )
			{
				sColorNameCore = sColorDescription[3];
			}
			else if( colorSelection == "DFColor4" )
			{
				sColorNameCore = sColorDescription[4];
			}
			else if( colorSelection == "DFColor5" )
			{
				sColorNameCore = sColorDescription[5];
			}
			// 色の説明文がない場合は色の文字列を返す
			if( sColorNameCore.Length <= 0 )
			{
				// An unknown code or an empty description returns the code itself; for example,
				// "DFColor3" with no description returns "DFColor3".
				sColorNameCore = colorSelection ;
			}

			return sColorNameCore ;
		}
		#endregion

		//------------------ ルールベースの読み込みの処理の編集 -----------------//
		#region ルールテーブルの生成
        public void DF_RuleTable_ReadFromDB()
        {
		}
		#endregion
		#region ルール選択リストボックスの生成
        /// <summary>
        /// ルールセットを読み込みます
        /// </summary>
        public void DF_ListView_SetRuleEntries(string ruleSelection)
        {
			// ボタンの切り替えと表示モードの切り替え処理
			if( ruleSelection == "Full" )
			{
				// The selection decides which table sRule100Table refers to; "Instruction" also
				// uses the shortcut table, and any unknown value falls back to the full table.
				sRule100Table = sRule100TableFull ;
				buttonBinderSelection.BackColor = Color.FromArgb(255,255,245);
				buttonInstruction.BackColor = Color.FromArgb(250,250,250);

			}
			else if( ruleSelection == "ShortCut" )
			{
				sRule100Table = sRule100TableShortCut ;
				buttonBinderSelection.BackColor = Color.FromArgb(250,250,250);
				buttonInstruction.BackColor = Color.FromArgb(250,250,250);
			}
			else if( ruleSelection == "Instruction" )
			{
				// 手順書の場合はショートカット用のテーブルを再編集する
				sRule100Table = sRule100TableShortCut ;
				buttonBinderSelection.BackColor = Color.FromArgb(250,250,250);
				buttonInstruction.BackColor = Color.FromArgb(255,255,245);
			}
			else
			{
				sRule100Table = sRule100TableFull;
				buttonBinderSelection.BackColor = Color.FromArgb(255,255,245);
				buttonInstruction.BackColor = Color.FromArgb(250,250,250);
			}

            // リストビューを空にする
            listView.Columns.Clear();
            // Columns and items are cleared on every call, so the list is rebuilt from scratch for
            // the new mode.
            listView.Items.Clear();
            listView.ForeColor = Color.Green;

            // 領域の列の定義 （ＩＤ列）
            ColumnHeader columnHeaderIndex = new ColumnHeader();
            columnHeaderIndex.Text = "";
            columnHeaderIndex.TextAlign = HorizontalAlignment.Right;
            columnHeaderIndex.Width = iSQLitePositionMigrationDateTime ;
            // 領域の列の定義 （説明文章列）
            ColumnHeader columnHeaderName = new ColumnHeader();
			columnHeaderName.TextAlign = HorizontalAlignment.Left;

			//横に大きい全体
            columnHeaderName.Width = 410;

            // Only "Instruction" gets a header caption; other modes leave the name column
            // untitled.
            if( ruleSelection == "Full" )
			{
				// フル利用の時は表示なし
				columnHeaderName.Text = "" ;
			}
			else if( ruleSelection == "ShortCut" )
			{
				columnHeaderName.Text = "" ;
			}
            else if( ruleSelection == "Instruction" )
			{
				// 手順書の場合
				columnHeaderName.Text = "「手順書」の一覧" ;
			}
			// 領域内にカラムの設定を行う（配列で定義してアサインする）
            listView.Columns.Add(columnHeaderIndex);
            listView.Columns.Add(columnHeaderName);

  			// Only instruction mode fills rows here. Each row's text is its 1-based number, with
  			// sub-items 1 to 3 holding name, file name and rule top folder; DF_ListView_Clicked
  			// reads those same indices.
  			if( ruleSelection == "Instruction" )
			{
				// 手順書の操作
     			//リストビューの作成
                for( int iListViewCount = 0; iListViewCount < iInstructionNum ; iListViewCount++ )
                {
            		// 有効なURLのテーブルができたら、実行する
					if(sInstructionTable[iListViewCount,iInstructionPositionFileName].Length != 0)
						{
							//リストビューの出力
							ListViewItem li00 = new ListViewItem( (iListViewCount+1).ToString() );
							// A row is added only when its file-name column is non-empty; rows up
							// to iInstructionNum are scanned.
							li00.SubItems.Add( sInstructionTable[iListViewCount,iInstructionPositionName] );
							li00.SubItems.Add( sInstructionTable[iListViewCount,iInstructionPositionFileName] );
							li00.SubItems.Add( sInstructionTable[iListViewCount,iInstructionPositionRuleTopFolder] );

							if(bCheckDisplayAutomatic == true )  // 正常動作確認実施済み　2017/03/28
							{
            					//ツールチップの出力
								li00.ToolTipText = "きまり　： " + sInstructionTable[iListViewCount,iInstructionPositionRuleTopFolder]
													 + "\r\n保存場所： " + sInstructionTable[iListViewCount,iInstructionPositionFileName]
													 + "\r\n名前　　： " + sInstructionTable[iListViewCount,iInstructionPositionName]
													 + "\r\n説明　　： " + sInstructionTable[iListViewCount,iInstructionPositionDescription]
													 + "\r\n\r\n[要約]\r\n\r\n　　マウス右クリックで要約を表示します。\r\n\r\n" ;
						}
							// The item is added whether or not a tooltip was set; without one, the
							// hover handler shows empty text.
							listView.Items.Add(li00);
						}
				}
			}
            //--------- イベントの作成 ---------
            if(sListViewTTDisplay == "DISPLAY")
            {
    				//ポップアップを表示
				    listView.MouseMove += new System.Windows.Forms.MouseEventHandler(DF_ListView_MouseMove);
				    listView.MouseLeave += new System.EventHandler(DF_ListView_MouseLeave);
				   	lvTp.BackColor = System.Drawing.Color.White ;
			}
        }
		private void DF_LvTp_Draw(object sender, System.Windows.Forms.DrawToolTipEventArgs e)
		{
		}

        /// <summary>
        /// The tooltip is shown only when the pointer reaches a different item than the one stored
        /// in this.currentItem, so moving within one item does not show it again.
        /// </summary>
        private void DF_ListView_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
    		//マウスカーソルの位置にあるリストビューアイテムを取得します
    		//リストビューアイテムがない時はnullを返します
    		System.Windows.Forms.ListViewItem currentItem = this.listView.GetItemAt(e.X, e.Y);
    		// The tooltip is offset 20 pixels right and 15 pixels down from the pointer.
    		Point ptmv = new Point();
    		//ポップアップを表示する
    		if( (currentItem != null) && (currentItem != this.currentItem))
    		{
    			// The field stores the last item shown; the mouse-leave handler hides the tooltip
    			// but does not clear this field.
    			this.currentItem = currentItem;
    			ptmv.X = e.Location.X + 20;
    			ptmv.Y = e.Location.Y + 15;
   		    	this.lvTp.Show(currentItem.ToolTipText, this.listView, ptmv);
    		}
        }
        private void DF_ListView_MouseLeave(object sender, EventArgs e)
        {
    		//ポップアップを隠す
    		this.lvTp.Hide(this.listView);
        }

		/// <summary>
		/// For rule modes the first selected item's sub-item 1 is taken as the rule name and looked
		/// up in the first 100 rows of sRule100Table to find its folder. With no selection or no
		/// match, the name or the folder becomes an empty string.
		/// </summary>
		private void DF_ListView_Clicked(object sender, EventArgs e)
		{
			ListView.SelectedListViewItemCollection sSelectItems = this.listView.SelectedItems;
			if( sRuleSelection == "Full" || sRuleSelection == "ShortCut" )
			{
				string sSelectContentAA = "" ;
				string sSelectContentBB = "" ;
			    try
			    {
					if(sSelectItems != null) {
						foreach(ListViewItem sItem in sSelectItems) {
							// Only the first selected item is used; the break stops the loop after
							// it.
							sSelectContentAA = sItem.SubItems[1].Text;
							break;
						}
					    // テーブルに反映
					    for( int iCountK = 0; iCountK < 100 ;iCountK++)
					    {
					    	if(sSelectContentAA == sRule100Table[iCountK,iRuleTablePositionName])
					    	{
					    		// テーブルの位置が見つかった
					    		sSelectContentBB = sRule100Table[iCountK,iRuleTablePositionURL];
					    		break;
					    	}
					    }
				    }
			    }
			    catch
			    {
			    }
			    // 抽出して代入
			    sRuleName = sSelectContentAA;
			    // Both fields are overwritten even when the lookup failed, so a click on empty
			    // space clears the current rule.
			    sRuleTopFolderNameFull = sSelectContentBB;
			}

			else if( sRuleSelection == "Instruction" )
			{
				// The flag is cleared before the lookup, so the summary menu item stays disabled
				// unless the instruction file is found.
				bInstructionFileCheck = false ;
			    try
			    {
					if(sSelectItems != null) {
						foreach(ListViewItem sItem in sSelectItems) {
							sInstructionRelativePath = sItem.SubItems[2].Text;
							sInstructionName = sItem.SubItems[1].Text;
							sRuleTopFolderNameFull = sItem.SubItems[3].Text;
							// The instruction file lives under the rule folder's ".dfconf"
							// subfolder; a top folder "X" and a relative path "a.ini" give
							// "X\.dfconf\a.ini".
							sInstructionFileName = sRuleTopFolderNameFull + "\\.dfconf\\" +  sInstructionRelativePath ;
							if(System.IO.File.Exists( sInstructionFileName ) == true )
							{
								// 手順書名称
								ReadIni_Instruction classReadInstructionName = new ReadIni_Instruction();
								// The rule name is read from entry 101 of the instruction file,
								// not taken from the list text.
								sRuleName = classReadInstructionName.ReadWriteInitFile(sInstructionFileName,101,"READ","");
								// ファイルが存在するかチェック
								bInstructionFileCheck = true ;
							}
							// Only the first selected item is read, whether or not its file
							// exists.
							break;
						}
					}
			    }
			    catch
			    {
			    }

			}
		}

		private void DF_ListView_ContextMenu_Open(object sender, System.ComponentModel.CancelEventArgs e)
		{
        	// コンテキストメニューの要素を生成する
        	DFContextMenuStripListView.Items.Clear();

			// リストビューの右クリックのコンテキストメニュー
			if( sRuleSelection == "Full" || sRuleSelection == "ShortCut" )
			{
				// The captions added here must match the strings compared in
				// DF_ListView_ContextMenu_ItemClicked.
				DFContextMenuStripListView.Items.Add("「バインダー」の選択") ;
				DFContextMenuStripListView.Items.Add("-") ;
				DFContextMenuStripListView.Items.Add("メニューを閉じる") ;
			}
			else if( sRuleSelection == "Instruction" )
			{
				DFContextMenuStripListView.Items.Add("「手順書」の選択");

				DFContextMenuStripListView.Items.Add("-");
				DFContextMenuStripListView.Items.Add("「手順書」の要約");
				DFContextMenuStripListView.Items.Add("-");

				DFContextMenuStripListView.Items.Add("メニューを閉じる");
			}
		    // The menu is allowed to open whatever the mode; in an unknown mode it opens empty.
		    e.Cancel = false;
		}
    	private void DF_ListView_ContextMenu_MouseLeave(object sender, System.EventArgs e)
    	{
    	}

        /// <summary>
        /// Dispatches on the clicked caption. The "news" captions and the close item do nothing.
        /// </summary>
        private void DF_ListView_ContextMenu_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
  	        DFContextMenuStripListView.Close();

   	    	if(e.ClickedItem.ToString() == "「バインダー」の選択" )
   	    	{
  	        	DF_ListView_SelectRule() ;
        	}
        	else if(e.ClickedItem.ToString() == "「バインダー」のニュース" )
        	{
  	    	}
        	else if(e.ClickedItem.ToString() == "メニューを閉じる" )
        	{
        	}
        	else if(e.ClickedItem.ToString() == "「手順書」のニュース" )
        	{
        	}
        	else if(e.ClickedItem.ToString() == "「手順書」の要約" )
        	{
               // The summary opens only when the last list click found the instruction file. It is
               // given the relative path, while "select" passes the full path in
               // sInstructionFileName.
               if( bInstructionFileCheck == true)
               {
                   V2_FormDF_Instruction_Summary ufInstructionSummary = new V2_FormDF_Instruction_Summary(sRuleTopFolderNameFull, sRuleName, sInstructionRelativePath,"",sInputFileList[0]);
                   ufInstructionSummary.ShowDialog();
               }
        	}
  	    	else if(e.ClickedItem.ToString() == "「手順書」の選択" )
        	{
					// Opens the summary in EXECUTE mode. sInputFileList[0] is read here, so at
					// least one input file is needed.
					V2_FormDF_Instruction_Summary ufInstructionSummary = new V2_FormDF_Instruction_Summary(sRuleTopFolderNameFull, sRuleName, sInstructionFileName,"EXECUTE",sInputFileList[0]);
					ufInstructionSummary.ShowDialog();

					// 実行して保存に移る
					if( ufInstructionSummary.bCloseCheck == true )
					{
						// Saving starts only if the summary dialog set bCloseCheck before it
						// closed.
						DF_Instruction_StartSavingProcess();
					}
       	    	}
	 }

     private void DF_ListView_DoubleClicked(object sender, System.EventArgs e)
     {
   				// In rule modes a double click selects the rule directly; in instruction mode it
   				// first checks that the rule folder exists.
   				if( sRuleSelection == "Full" || sRuleSelection == "ShortCut" )
  	        	{
  	        		DF_ListView_SelectRule() ;
  	        	}
  	        	else if( sRuleSelection == "Instruction" )
  	        	{
                // バインダーの起動操作
                if(System.IO.Directory.Exists(sRuleTopFolderNameFull))
                {
                    // 「バインダー」からの起動を行う。
                    // 処理を重くしている経緯は、手順書表示から起動の場合は、バインダーの情報を持っている。
                    // 一方で、リストビューからの選択処理の場合には、バイダーの情報がないのだ。
                    // なので、手順書ファイルから選択肢を起動し、その雀子から、再び手順書を呼ぶ、ペアレントのフォームは、その手順書の時に入力した内容を閉じて、一旦戻る
					V2_FormDF_Instruction_Summary ufInstructionSummaryRule = new V2_FormDF_Instruction_Summary(sRuleTopFolderNameFull, sRuleName,sInstructionRelativePath,"EXECUTE",sInputFileList[0]);
					// Unlike the context menu's "select" item, this call passes the relative
					// instruction path.
					ufInstructionSummaryRule.ShowDialog();
					// 実行して保存に移る
					if( ufInstructionSummaryRule.bCloseCheck == true )
					{
						// PDFで作るのでフラッグを建てる
						sPDFProcess = "Instruction";

						// 自動的に行うように変更
						DF_Instruction_StartSavingProcess();

					}
                }
                else
                {
                    // Shown when the rule top folder recorded by the last click does not exist;
                    // nothing is started.
                    labelMessage.Text = "・「手順書」にアクセスできません。";
                }
            }
     }


	#endregion

	}

}
